using UnityEngine;

public class condposScript : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The flag is rewritten every frame, so it holds only while inside this box.
		if (transform.localPosition.x > 0.9 && transform.localPosition.x < 1.2 && transform.localPosition.z > -6 
			&& transform.localPosition.z < -5.6){
			camSwitchNew.conBool = true;
		}
		else {
			camSwitchNew.conBool = false;
		}

	}
}
