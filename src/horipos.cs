using UnityEngine;

/// <summary>
/// Has no behaviour.
/// </summary>
public class horipos : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
}
