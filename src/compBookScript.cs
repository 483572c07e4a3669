/*
 * Plays this object's open or close animation when another script sets the static openBook or
 * closeBook flag, then clears it so each request plays once; a running clip is cross-faded.
 */
using UnityEngine;


public class compBookScript : MonoBehaviour {

public static bool openBook;
public static bool closeBook;


	// Use this for initialization
	void Start () 
	{
		openBook = false;
		closeBook = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (openBook == true)
		{
			// When both flags are set, open wins because this clears closeBook.
			closeBook = false;
		
			if (!animation.isPlaying) 
			{ 
				animation.Play("openBook");
			} 
			else 
			{
				animation.CrossFade("openBook");
			}
			openBook = false; 
		}
		
		if(closeBook == true)
		{
		openBook = false;
		
			if (!animation.isPlaying) 
			{ 
				animation.Play("closeBook");
			} 
			else 
			{
				animation.CrossFade("closeBook");
			}
		
			closeBook = false;	
		}
	}
}
