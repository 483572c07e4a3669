using System;
using UnityEngine;

public class RandomizeColor : MonoBehaviour {
	
	private GUITexture me;
	private float count;
	
	// Use this for initialization
	void Start () 
	{
		me = gameObject.GetComponent<GUITexture>();
	}
	
	// Update is called once per frame
	void Update () 
	{
	if(me != null)
	{
		count += Time.deltaTime;
		// Picks a new colour about ten times a second, each channel kept within 0.1 to 0.9.
		if(count > 0.1f)
		{
		count = 0f;
		me.color = new Color(UnityEngine.Random.Range(0.1f, 0.9f), UnityEngine.Random.Range(0.1f, 0.9f), UnityEngine.Random.Range(0.1f, 0.9f));
		}
	}
	}
}
