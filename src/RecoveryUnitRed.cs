using UnityEngine;

/// <summary>
/// The recovery unit's yellow light on the red side: holds whether the unit is still connected,
/// and shows while both flags are true.
/// </summary>
public class RecoveryUnitRed : MonoBehaviour {
	public static bool recoConBool;
	public static bool recoConOnBool;

	// Use this for initialization
	void Start () {
		recoConBool = false;
		recoConOnBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (recoConBool && recoConOnBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
