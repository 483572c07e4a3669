using UnityEngine;

/// <summary>
/// The blue manifold knob's ring: visible while the knob is open.
/// </summary>
public class bluenob : MonoBehaviour {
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
