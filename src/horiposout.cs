using UnityEngine;

/// <summary>
/// Has no behaviour.
/// </summary>
public class horiposout : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
}
