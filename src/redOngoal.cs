using UnityEngine;

/// <summary>
/// The same as redOn, but with its own separate flag.
/// </summary>
public class redOngoal : MonoBehaviour {
	public static bool redOnBool;
	
	// Use this for initialization
	void Start () {
		// Resets to hidden on each scene start.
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
