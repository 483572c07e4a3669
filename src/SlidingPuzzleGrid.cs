/*
 * Hands this object's grid to SlidingPuzzleExample on Awake and shows its occupancy matrix on
 * screen.
 */
using UnityEngine;

public class SlidingPuzzleGrid : MonoBehaviour 
{
	private void Awake()
	{
		SlidingPuzzleExample.mainGrid 	= gameObject.GetComponent<GFRectGrid>();
	}
	
	private void OnGUI()
	{
		GUI.TextArea(new Rect(10f, 10f, 250f, 150f), SlidingPuzzleExample.MatrixToString());
	}
}
