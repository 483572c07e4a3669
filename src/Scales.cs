/*
 * Simulates a bottle on a scale. Each frame, Update moves gasWeight toward targetWeight by 0.01,
 * and RecoveryScript moves that target. When scalesBool is set, OnGUI draws a texture with the
 * empty bottle weight and the current weight, each to one decimal.
 */
using UnityEngine;

public class Scales : MonoBehaviour {

	public bool scalesBool;
	public Texture aTexture;
	public float gasWeight;
	public float targetWeight = 10.3f;
	public float emptyBottleWeight = 10.3f;
	public GUISkin customSkin;
	public GUISkin customSkind;
	// Use this for initialization
	void Start () {
		scalesBool = false;
		gasWeight = 0f;
		gasWeight = emptyBottleWeight;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(gasWeight < targetWeight)
		{
			gasWeight += 0.01f;
		}
		// Both checks run in one frame, so an overshoot is undone at once. For example, 13.295
		// with target 13.3 rises to 13.305 and then drops back, leaving the weight just under the
		// target.
		if(gasWeight > targetWeight)
		{
			gasWeight -= 0.01f;
		}
		

	}
	void OnGUI()
	{
		if (scalesBool) {
			GUI.Label (new Rect( Screen.width - 290,330, 400, 400), aTexture);
			GUI.skin = customSkin;
			string emptyLabel = emptyBottleWeight.ToString("F1");
			GUI.Label (new Rect( Screen.width-147,380, 200, 200), "tar weight = " + emptyLabel);
			GUI.skin = customSkind;
			string weightLabel = gasWeight.ToString("F1");
			GUI.Label (new Rect( Screen.width-147,412, 200, 200), "" + weightLabel);
			}
	
	}
}
