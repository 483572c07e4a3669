/*
 * Single-valve wrench: a click on the arrow tagged openArrowgoal or closeArrowgoal plays the
 * matching animation. While the shared static connected is set, the click also sets or clears both
 * redhandgoal flags.
 */
using UnityEngine;

public class AnimateWrenchgoal : MonoBehaviour {
	public LayerMask myWrenchLayerMask;
	public bool openW;
	public bool closeW;
	/// <summary>
	/// Static and shared by every instance. Each Start sets it to false.
	/// </summary>
	public static bool connected;
	private redhandgoal jsScript1;
	
	void Awake() {
		jsScript1 = GetComponent<redhandgoal>();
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
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(myMouseRay, out mouseHit, 1000f, myWrenchLayerMask)) {
			if(mouseHit.collider.gameObject.tag == "openArrowgoal")
			{
				openW = true;
				if (connected)
				{
				redhandgoal.testredhandOnBool  = true;
				redhandgoal.testredhandBool = true;
				}
			}
			if(mouseHit.collider.gameObject.tag == "closeArrowgoal")
			{
				closeW = true;
				if (connected)
				{
				redhandgoal.testredhandOnBool = false;
				redhandgoal.testredhandBool = false;
				}
			}

		}
		if (openW) 
		{
			closeW = false;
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
