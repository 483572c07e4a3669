/*
 * Turns left clicks on a wrench into open and close animations, and into red-side flags on other
 * scripts when connected is set. Update casts a ray from the mouse against myWrenchLayerMask and
 * checks the tag of the hit. A hit tagged openArrow1 raises openW; if connected, it also sets the
 * redhand, redhand5, redhand7 and RecoveryUnitRed flags true and calls highSideCracked on the
 * RecoveryScript of recovObj. A hit tagged closeArrow1 raises closeW and clears those same flags.
 * Later in the same Update, the raised request plays its clip and is cleared, so each click
 * triggers one animation.
 */
using UnityEngine;

public class AnimateWrench1 : MonoBehaviour {
	public LayerMask myWrenchLayerMask;
	public bool openW;
	public bool closeW;
	/// <summary>
	/// connected is static, so all AnimateWrench1 instances share one value, and the Start of each
	/// instance resets it to false.
	/// </summary>
	public static bool connected;
	public Transform recovObj;
	
	private redhand jsScript1;
	private redhand5 jsScript2;
	private redhand7 jsScript3;
	private RecoveryUnitRed jsScript4;
	
	void Awake() {
		jsScript1 = GetComponent<redhand>();
		jsScript2 = GetComponent<redhand5>();
		jsScript3 = GetComponent<redhand7>();
		jsScript4 = GetComponent<RecoveryUnitRed>();
	}
	void Start () {
		openW = false;
		closeW = false;
		connected = false;
	}
	
	
	// Update is called once per frame
	void Update () {
		Ray myMouseRay = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit mouseHit;
		// The raycast runs only on the frame the button goes down, so holding the button does not
		// repeat the action. Hits beyond 1000 units, or outside the mask, are ignored.
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(myMouseRay, out mouseHit, 1000f, myWrenchLayerMask)) {
			if(mouseHit.collider.gameObject.tag == "openArrow1")
			{
				openW = true;
				if (connected)
				{
				redhand.testredhandOnBool  = true;
				redhand.testredhandBool = true;
				redhand5.testredhandOnBool  = true;
				redhand5.testredhandBool = true;
				redhand7.testredhandOnBool  = true;
				redhand7.testredhandBool = true;
				RecoveryUnitRed.recoConBool = true;
				RecoveryUnitRed.recoConOnBool = true;
					// The RecoveryScript call runs only when recovObj is assigned. The flags above
					// are set either way.
					if(recovObj != null)
					{
						RecoveryScript script = recovObj.GetComponent<RecoveryScript>();
						script.highSideCracked();
					}

				}
			}
			if(mouseHit.collider.gameObject.tag == "closeArrow1")
			{
				closeW = true;
				if (connected)
				{
				redhand.testredhandOnBool = false;
				redhand.testredhandBool = false;
				redhand5.testredhandOnBool = false;
				redhand5.testredhandBool = false;
				redhand7.testredhandOnBool = false;
				redhand7.testredhandBool = false;
				RecoveryUnitRed.recoConBool = false;
				RecoveryUnitRed.recoConOnBool = false;
				}
			}

		}
		if (openW) 
		{
			closeW = false;
			// Play starts the clip when nothing is running. CrossFade blends from a clip that is
			// already playing, so clicking open during a close does not snap.
			if (!animation.isPlaying) animation.Play("open");
			else animation.CrossFade("open");
			openW = false;
			
		}
		if (closeW) 
		{
			openW = false;
			if (!animation.isPlaying) animation.Play("close");
			else animation.CrossFade("close");
			closeW = false;
		}
		
		
	}
}
