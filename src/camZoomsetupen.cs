/*
 * Each frame, copies camZoomsetup's static camFOV to its own camera, so this camera zooms in step
 * with the setup camera.
 */
using UnityEngine;

public class camZoomsetupen : MonoBehaviour {
	float fovMax = 60.0f;
	float fovMin = 25.0f;
	float camFOV;
	public static bool toggleVisBool = false;

	void Start() {
		camFOV = camera.fieldOfView;
	}
	// Update is called once per frame
	void Update () {
		fovMax = camZoomsetup.fovMax;
		fovMin = camZoomsetup.fovMin;
		camFOV = camZoomsetup.camFOV;
		if (!Mathf.Approximately(camFOV, camera.fieldOfView)) {
			camera.fieldOfView = camFOV;
		}
	}
}
