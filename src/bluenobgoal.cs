using UnityEngine;

/// <summary>
/// The same as bluenob, but with its own separate flag.
/// </summary>
public class bluenobgoal : MonoBehaviour {
	public static bool testbluenobBool;

	// Use this for initialization
	void Start () {
		testbluenobBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (testbluenobBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
