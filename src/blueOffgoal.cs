using UnityEngine;

/// <summary>
/// The same visibility rule as blueOff, with its own separate flag.
/// </summary>
public class blueOffgoal : MonoBehaviour {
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
