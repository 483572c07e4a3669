using UnityEngine;

public class Splash : MonoBehaviour {
	
	/// <summary>
	/// This code handles the loading of the first real level in the game.
	/// You could also make use of this kind of class to show a "Loading Level" Pop Up between any levels
	/// that take a while to load.
	/// </summary>
	
	public Texture aTexture;
	
	// Use this for initialization
	void Start () 
	{
		// Build index 1 is loaded at once; the texture label shows only until that scene replaces
		// this one.
		Application.LoadLevel(1);
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void OnGUI()
	{
		GUI.Label(new Rect(0, 0, 512, 512), aTexture);
	}
}
