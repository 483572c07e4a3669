/*
 * While the static wrenchUse flag is set, each mouse click raycast onto a tagged valve toggles one
 * of three objects. When the flag is cleared, all three objects are switched off.
 */
using UnityEngine;

public class wrenchUseScript : MonoBehaviour {
	
	
	public GameObject wrenchObj1;
	public GameObject wrenchObj2;
	public GameObject wrenchObjgoal;
	bool W1onOff;
	bool W2onOff;
	bool WgoalonOff;
	public static bool wrenchUse;
	public LayerMask myWrenchLayerMask;

	// Use this for initialization
	void Start () {

		// Because these flags are static, each instance's Start clears them for all instances.
		wrenchUse = false;
		W1onOff = false;
		WgoalonOff = false;
		W2onOff = false;
	}
	
	void Update (){
		
		if (wrenchUse) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
			RaycastHit hit;
			// Only the frame of the press counts, and only within 1000 units on myWrenchLayerMask.
			// A second click on the same valve undoes the first.
			if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, 1000f, myWrenchLayerMask)) {
				if (hit.collider.gameObject.tag == "W1Valve") { W1onOff = !W1onOff; }
				// W1ValveR toggles the goal object, not wrenchObj1.
				if (hit.collider.gameObject.tag == "W1ValveR") { WgoalonOff = !WgoalonOff; }
				if (hit.collider.gameObject.tag == "W2Valve") { W2onOff = !W2onOff; }
			}
		} else  {
			W1onOff = false;
			W2onOff = false;
			WgoalonOff = false;
		}
		
		if (W1onOff) {
			wrenchObj1.SetActive(true);
		} else {
			wrenchObj1.SetActive(false);
		}
		
		if (WgoalonOff) {
			wrenchObjgoal.SetActive(true);
		} else {
			wrenchObjgoal.SetActive(false);
		}
		
		if (W2onOff) {
			wrenchObj2.SetActive(true);
		} else {
			wrenchObj2.SetActive(false);
		}
		
	}
}
