using UnityEngine;

public class compposScript : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Tests local position in an open box on x and z only; height is ignored.
		if (transform.localPosition.x > 4.4 && transform.localPosition.x < 4.7 && transform.localPosition.z > -6.26 
			&& transform.localPosition.z < -5.7){
			camSwitchNew.comBool = true;
		}
		else {
			camSwitchNew.comBool = false;
		}

	}
}
