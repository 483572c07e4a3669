using UnityEngine;

/// <summary>
/// The same as blueOn, but with its own separate flag.
/// </summary>
public class blueOngoal : MonoBehaviour {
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
