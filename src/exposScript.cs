using UnityEngine;

public class exposScript : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Strict bounds: a position exactly on 4.4, 4.7, -3.2 or -2.9 counts as outside.
		if (transform.localPosition.x > 4.4 && transform.localPosition.x < 4.7 && transform.localPosition.z > -3.2 
			&& transform.localPosition.z < -2.9){
			camSwitchNew.expBool = true;
		}
		else {
			camSwitchNew.expBool = false;
		}

	}
}
