using UnityEngine;

/// <summary>
/// Shows the renderer while the static flag is true; every instance shares the flag.
/// </summary>
public class redOff : MonoBehaviour {
	public static bool redOffBool = true;

	// Use this for initialization
	void Start () {
		// Restores the visible state when the scene loads.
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
