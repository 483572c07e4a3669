using UnityEngine;

/// <summary>
/// Has no behaviour.
/// </summary>
public class horiposoutEg : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
}
