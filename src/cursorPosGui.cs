using UnityEngine;

/// <summary>
/// Draws a 32x32 texture at the mouse position.
/// </summary>
public class cursorPosGui : MonoBehaviour {

	public Texture2D cursorImage;

	public static float xPos;
	public static float yPos;

	private static int guiDepth = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Mouse y counts up from the bottom, while GUI y counts down from the top, hence
		// Screen.height - yPos.
		xPos = Input.mousePosition.x;
		yPos = Input.mousePosition.y;
	}

	void OnGUI(){
		GUI.depth = guiDepth;
		// The first OnGUI call uses depth 0 and every later call uses -4, drawing in front of GUI
		// at higher depths.
		guiDepth = -4;
		GUI.DrawTexture (new Rect (xPos, Screen.height - yPos, 32, 32), cursorImage);
	}
}
