/*
 * Zooms the setup camera by field of view within 25 to 60, in 4-degree scroll steps or by a slider
 * while toggleVisBool is set. The static camFOV lets camZoomsetupen follow.
 */
using UnityEngine;

public class camZoomsetup : MonoBehaviour
{
	public static float fovMax = 60.0f;
	public static float fovMin = 25.0f;
	public static float camFOV;
	public static bool toggleVisBool = false;
	private Rect sliderPos = new Rect(10,300,30,100);
	
	void Start() {
		camFOV = camera.fieldOfView;
	}
	
	void Update() {
		if (!Mathf.Approximately(camFOV, camera.fieldOfView)) {
			camera.fieldOfView = camFOV;
		}
		// The bound is checked before subtracting, so 27 scrolls down to 23.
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
