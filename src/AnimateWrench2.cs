/*
 * Blue-side version of the wrench: left clicks on wrench arrows play open and close animations. A
 * raycast hit tagged openArrow2 raises openW. If the shared static connected is set, the hit also
 * sets the bluehand, bluehand7 and RecoveryUnitBlue flags true and calls lowSideCracked on the
 * PurgeScript of purgeObj. A hit tagged closeArrow2 clears those flags. Update plays the raised
 * request in the same frame and then resets it.
 */
using UnityEngine;

public class AnimateWrench2 : MonoBehaviour {
	public LayerMask myWrenchLayerMask;
	public bool openW;
	public bool closeW;
	/// <summary>
	/// This connected is static and separate from the AnimateWrench1 one. The Start of each
	/// instance of this class resets it to false.
	/// </summary>
	public static bool connected;
	private bluehand jsScript1;
	private bluehand7 jsScript2;
	private RecoveryUnitBlue jsScript3;
	public Transform purgeObj;
	
	void Awake() {
		jsScript1 = GetComponent<bluehand>();
		jsScript2 = GetComponent<bluehand7>();
		jsScript3 = GetComponent<RecoveryUnitBlue>();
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
		// The raycast is tested only on the click frame, up to 1000 units, against
		// myWrenchLayerMask.
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(myMouseRay, out mouseHit, 1000f, myWrenchLayerMask)) {
			if(mouseHit.collider.gameObject.tag == "openArrow2")
			{

				openW = true;
				if (connected)
				{
				bluehand.testbluehandOnBool  = true;
				bluehand.testbluehandBool = true;
				bluehand7.testbluehandOnBool  = true;
				bluehand7.testbluehandBool = true;
				RecoveryUnitBlue.recoConBool = true;
				RecoveryUnitBlue.recoConOnBool = true;
					if(purgeObj != null)
					{
						PurgeScript script = purgeObj.GetComponent<PurgeScript>();
						script.lowSideCracked();
					}
				}
			}
			if(mouseHit.collider.gameObject.tag == "closeArrow2")
			{
				closeW = true;
				if (connected)
				{
				bluehand.testbluehandOnBool  = false;
				bluehand.testbluehandBool = false;
				bluehand7.testbluehandOnBool  = false;
				bluehand7.testbluehandBool = false;
				RecoveryUnitBlue.recoConBool = false;
				RecoveryUnitBlue.recoConOnBool = false;
				}
			}
		}
		if (openW) 
		{
			closeW = false;
			// If a clip is already running, CrossFade blends into open instead of restarting it.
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
