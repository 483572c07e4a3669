using UnityEngine;

/// <summary>
/// Draws one button that flips the shared wrench-use flag on each press.
/// </summary>
public class wrenchButton : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI () {
		if (GUI.Button(new Rect(100, 100, 100, 100), "wrench")){
			// The flag is static, so every reader of wrenchUseScript.wrenchUse sees the change.
			wrenchUseScript.wrenchUse = !wrenchUseScript.wrenchUse;
		}
	}
}
