using UnityEngine;

public class recposScript : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// This box spans 0.2 in x and 0.4 in z, the narrowest in x of these zones.
		if (transform.localPosition.x > 0.7 && transform.localPosition.x < 0.9 && transform.localPosition.z > -3.5 
			&& transform.localPosition.z < -3.1){
			camSwitchNew.recBool = true;
		}
		else {
			camSwitchNew.recBool = false;
		}

	}
}
