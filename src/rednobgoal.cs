using UnityEngine;

/// <summary>
/// The same as rednob, but with its own separate flag.
/// </summary>
public class rednobgoal : MonoBehaviour {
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
