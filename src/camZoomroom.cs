/*
 * Zooms its camera by field of view. The scroll wheel moves camFOV in 4-degree steps within 10 to
 * 90, and the slider edits it while toggleVisBool is set.
 */
using UnityEngine;

public class camZoomroom : MonoBehaviour
{
	float fovMax = 90.0f;
	float fovMin = 10.0f;
	float camFOV;
	public static bool toggleVisBool = false;
	private Rect sliderPos = new Rect(10,300,30,100);
	
	void Start() {
		camFOV = camera.fieldOfView;
	}
	
	void Update() {
		if (!Mathf.Approximately(camFOV, camera.fieldOfView)) {
			camera.fieldOfView = camFOV;
		}
		// The limits are tested before the step, so camFOV can end up to 4 past them, as when 88
		// becomes 92.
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
