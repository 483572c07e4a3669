/*
 * Zooms its camera by field of view. The scroll wheel moves camFOV in 4-degree steps between 15
 * and 75, and the slider edits it while toggleVisBool is set.
 */
using UnityEngine;

public class camZoomlib : MonoBehaviour
{
	float fovMax = 75.0f;
	float fovMin = 15.0f;
	float camFOV;
	public static bool toggleVisBool = false;
	private Rect sliderPos = new Rect(10,300,30,100);
	
	void Start() {
		camFOV = camera.fieldOfView;
	}
	
	void Update() {
		// A value changed by scroll or slider reaches the camera on the next frame.
		if (!Mathf.Approximately(camFOV, camera.fieldOfView)) {
			camera.fieldOfView = camFOV;
		}
		if (camFOV > fovMin && Input.GetAxis("Mouse ScrollWheel") > 0) {
			camFOV -= 4 ;
		}
		if (camFOV < fovMax && Input.GetAxis("Mouse ScrollWheel") < 0) {
			camFOV += 4;
		}
		
	}
	
	void OnGUI(){
		if (toggleVisBool){
			camFOV = GUI.VerticalSlider(sliderPos, camFOV, fovMin, fovMax);
		}
	}
}
