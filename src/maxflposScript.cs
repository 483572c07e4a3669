using UnityEngine;

public class maxflposScript : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The zone is 0.3 wide in x and 0.4 deep in z, in parent space.
		if (transform.localPosition.x > 2.9 && transform.localPosition.x < 3.2 && transform.localPosition.z > -3.5 
			&& transform.localPosition.z < -3.1){
			camSwitchNew.maxBool = true;
		}
		else {
			camSwitchNew.maxBool = false;
		}

	}
}
