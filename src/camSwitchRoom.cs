/*
 * Switches the scene between four views by enabling one set of cameras and disabling the rest. A
 * left click on a collider with one of three tags sets a static view flag. Once a second,
 * BoolCheck applies the flags to the cameras, to GuiNewObj.roomCamSwitch and to the choice of zoom
 * slider. The flags are static, so other scripts can set them, and CamSwitch reduces a mixed set
 * to one flag.
 */
using UnityEngine;

public class camSwitchRoom : MonoBehaviour {
	public GUISkin customSkin;
	public Camera camerasetup;
	public Camera cameraENsetup;
	public Camera cameraroom;
	public Camera cameracoldroom;
	public Camera evapInside;
	public GameObject lookAtComp;
	public GameObject lookAtCold;
	public GameObject lookAtEvap;
	public static bool setupCamBool = false;
	public static bool roomCamBool = false;
	public static bool coldCamBool = false;
	public static bool evapCamBool = false;
	public static bool useRoomCam = false;
	public LayerMask myCamCntrlLayerMask;

	void Awake () {
	}

	// Use this for initialization
	void Start () {
		// Static flags keep their values across scene loads, so each start clears them. No view
		// changes until a flag is set.
		useRoomCam = false;
		setupCamBool = false;
		roomCamBool =  false;
		coldCamBool = false;
		evapCamBool = false;
		// The first check runs after one second and then every second, so a click shows on screen
		// up to about a second later.
		InvokeRepeating ("BoolCheck",1,1);
	}

	void Update () {
		Ray CamCntrlRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit CamCntrlHit;
		if (Input.GetMouseButtonDown (0)) {
			// Casts only on the frame of the click, up to 10000 units and only against
			// myCamCntrlLayerMask. A hit with none of the three tags leaves the flags as they are.
			if (Physics.Raycast (CamCntrlRay, out CamCntrlHit, 10000, myCamCntrlLayerMask)) {
			if (CamCntrlHit.collider.gameObject.tag == "LookAtEvap") {
					setupCamBool = false;
					roomCamBool = false;
					coldCamBool = false;
					evapCamBool = true;
				}
			if (CamCntrlHit.collider.gameObject.tag == "LookAtComponents") {
			setupCamBool = true;
			roomCamBool =  false;
			coldCamBool = false;
			evapCamBool = false;
				}
			if (CamCntrlHit.collider.gameObject.tag == "LookInColdRoom") {
					setupCamBool = false;
					roomCamBool = false;
					coldCamBool = true;
					evapCamBool = false;
				}
			}
		}
	}

	/// <summary>
	/// Earlier blocks clear the flags of later ones, so the priority is setup, room, cold, evap.
	/// For example, setup and cold both true gives the setup view.
	/// </summary>
	void BoolCheck(){
		if (setupCamBool){
			camerasetup.enabled = true;
			cameraENsetup.enabled = true;
			cameraroom.enabled = false;
			cameracoldroom.enabled = false;
			evapInside.enabled = false;
			GuiNewObj.roomCamSwitch = true;
			evapCamBool = false;
			roomCamBool = false;
			coldCamBool = false;
			camZoomsetup.toggleVisBool = true;
			camZoomgoal.toggleVisBool = false;
			camZoomlib.toggleVisBool = false;
		}
		
		if (roomCamBool){
			camerasetup.enabled = false;
			cameraENsetup.enabled = false;
			cameraroom.enabled = true;
			cameracoldroom.enabled = false;
			evapInside.enabled = false;
			GuiNewObj.roomCamSwitch = false;
			setupCamBool = false;
			evapCamBool = false;
			coldCamBool = false;
			camZoomsetup.toggleVisBool = false;
			camZoomgoal.toggleVisBool = true;
			camZoomlib.toggleVisBool = false;
		}
		
		if (coldCamBool){
			camerasetup.enabled = false;
			cameraENsetup.enabled = false;
			cameraroom.enabled = false;
			cameracoldroom.enabled = true;
			evapInside.enabled = false;
			GuiNewObj.roomCamSwitch = true;
			setupCamBool = false;
			roomCamBool = false;
			evapCamBool = false;
			camZoomsetup.toggleVisBool = false;
			camZoomgoal.toggleVisBool = false;
			camZoomlib.toggleVisBool = true;
		}
		if (evapCamBool){
			camerasetup.enabled = false;
			cameraENsetup.enabled = false;
			cameraroom.enabled = false;
			cameracoldroom.enabled = false;
			evapInside.enabled = true;
			GuiNewObj.roomCamSwitch = true;
			setupCamBool = false;
			roomCamBool = false;
			coldCamBool = false;
			camZoomsetup.toggleVisBool = false;
			camZoomgoal.toggleVisBool = false;
			camZoomlib.toggleVisBool = false;
		}
	}
	void TestTrue(){
	}
	/// <summary>
	/// Uses the same priority as BoolCheck but changes only the flags. The cameras follow at the
	/// next BoolCheck.
	/// </summary>
	public static void CamSwitch (){
		if (setupCamBool){
			evapCamBool = false;
			roomCamBool = false;
			coldCamBool = false;
		}
		if (roomCamBool){
			setupCamBool = false;
			evapCamBool = false;
			coldCamBool = false;
		}
		if (coldCamBool){
			setupCamBool = false;
			roomCamBool = false;
			evapCamBool = false;
		}
		if (evapCamBool) {
			setupCamBool = false;
			roomCamBool = false;
			coldCamBool = false;
		}
	}
}
