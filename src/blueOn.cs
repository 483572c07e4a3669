using UnityEngine;

/// <summary>
/// The blue hose marker: hidden by default, visible only while the shared static flag is true.
/// </summary>
public class blueOn : MonoBehaviour {
	public static bool blueOnBool;

	// Use this for initialization
	void Start () {
		blueOnBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (blueOnBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
