using UnityEngine;

/// <summary>
/// A red gauge needle: shown while its hose is hooked up (OnBool) and its valve open; every
/// instance shares the flags.
/// </summary>
public class redhand : MonoBehaviour {
	public static bool testredhandOnBool;
	public static bool testredhandBool;

	// Use this for initialization
	void Start () {
		testredhandOnBool = false;
		testredhandBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (testredhandOnBool && testredhandBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
