using UnityEngine;

/// <summary>
/// The red manifold knob's ring: visible while the knob is open.
/// </summary>
public class rednob : MonoBehaviour {
	public static bool testrednobBool;

	// Use this for initialization
	void Start () {
		testrednobBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (testrednobBool) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
