using UnityEngine;

/// <summary>
/// A blue gauge needle: shown while its hose is hooked up (OnBool) and its valve open; every
/// instance shares the flags.
/// </summary>
public class bluehand : MonoBehaviour {
	public static bool testbluehandOnBool;
	public static bool testbluehandBool;

	// Use this for initialization
	void Start () {
		testbluehandOnBool = false;
		testbluehandBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (testbluehandOnBool && testbluehandBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
