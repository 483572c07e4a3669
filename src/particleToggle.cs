using UnityEngine;

public class particleToggle : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Both methods look up the ParticleSystem on every call, so this object must have one.
	/// </summary>
	public void TurnOff(){
		ParticleSystem emitter = 
			(ParticleSystem)gameObject.GetComponent("ParticleSystem");
		emitter.enableEmission = false;
		
	}

	public void TurnOn(){
		ParticleSystem emitter = 
			(ParticleSystem)gameObject.GetComponent("ParticleSystem");
		emitter.enableEmission = true;
		
	}
}
