using UnityEngine;

/// <summary>
/// The blue hose's off marker: visible while the shared static flag is true.
/// </summary>
public class blueOff : MonoBehaviour {
	public static bool blueOffBool = true;

	// Use this for initialization
	void Start () {
		blueOffBool = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (blueOffBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
