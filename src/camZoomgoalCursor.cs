/*
 * Each frame, makes its camera copy camZoomgoal's static camFOV, so both cameras zoom together.
 */
using UnityEngine;

public class camZoomgoalCursor : MonoBehaviour
{
	float fovMax = 75.0f;
	float fovMin = 15.0f;
	float camFOV;
	public static bool toggleVisBool = false;
	
	void Start() {
		camFOV = camera.fieldOfView;
	}
	
	void Update() {
		fovMax = camZoomgoal.fovMax;
		fovMin = camZoomgoal.fovMin;
		camFOV = camZoomgoal.camFOV;
		if (!Mathf.Approximately(camFOV, camera.fieldOfView)) {
			camera.fieldOfView = camFOV;
		}
	}
}
