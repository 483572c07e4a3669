using UnityEngine;

/// <summary>
/// Hidden by default; visible only while the shared static flag is true.
/// </summary>
public class redOn : MonoBehaviour {
	public static bool redOnBool;

	// Use this for initialization
	void Start () {
		// Resets to hidden on load, since statics persist.
		redOnBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (redOnBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
