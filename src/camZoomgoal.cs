/*
 * Zooms its camera by field of view, using the scroll wheel or a slider shown while toggleVisBool
 * is set. camFOV is static, so camZoomgoalCursor mirrors it.
 */
using UnityEngine;

public class camZoomgoal : MonoBehaviour
{
	public static float fovMax = 75.0f;
	public static float fovMin = 15.0f;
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
		// The limits are tested before the 4-degree step, so 73 can become 77.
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
