using UnityEngine;

/// <summary>
/// The same visibility rule as redOff, with its own separate flag.
/// </summary>
public class redOffgoal : MonoBehaviour {
	public static bool redOffBool = true;
	
	// Use this for initialization
	void Start () {
		// Resets to visible when the scene loads.
		redOffBool = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (redOffBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
