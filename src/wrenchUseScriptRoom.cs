/*
 * Mouse clicks on W1ValveR and W2ValveR colliders toggle two objects. This only happens while
 * wrenchUse and either masterClientBool or masterBool are set, and all three flags are static and
 * shared.
 */
using UnityEngine;

public class wrenchUseScriptRoom : MonoBehaviour {
	
	
	public GameObject wrenchObj1;
	public GameObject wrenchObj2;
	bool W1onOff;
	bool W2onOff;
	
	public static bool masterBool;
	public static bool masterClientBool;
	public static bool wrenchUse;

	// Use this for initialization
	void Start () {

		// Each instance's Start clears these shared static flags.
		masterBool = false;
		masterClientBool = false;
		wrenchUse = false;
		W1onOff = false;
		W2onOff = false;
	}
	
	void Update (){
		
		// Both branches act the same way, and masterClientBool is checked first.
		if (masterClientBool) {
			if (wrenchUse) {
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
				RaycastHit hit;
				// There is no layer mask here, so the closest collider on any layer takes the hit.
				if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, 1000f)) {
					if (hit.collider.gameObject.tag == "W1ValveR") { W1onOff = !W1onOff; }
					if (hit.collider.gameObject.tag == "W2ValveR") { W2onOff = !W2onOff; }
				}
			} else  {
				W1onOff = false;
				W2onOff = false;
			}
		} else if (masterBool) { 
			if (wrenchUse) {
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
				RaycastHit hit;
				if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, 1000f)) {
					if (hit.collider.gameObject.tag == "W1ValveR") { W1onOff = !W1onOff; }
					if (hit.collider.gameObject.tag == "W2ValveR") { W2onOff = !W2onOff; }
				}
			} else  {
				W1onOff = false;
				W2onOff = false;
			}
		}
		if (W1onOff) {
			wrenchObj1.SetActive(true);
		} else {
			wrenchObj1.SetActive(false);
		}
		
		if (W2onOff) {
			wrenchObj2.SetActive(true);
		} else {
			wrenchObj2.SetActive(false);
		}
		
	}
}
