/*
 * Switches between the same four camera views as the room switcher, but starts on the room view
 * and has no click handling. Other scripts set its static flags, and BoolCheck applies them once a
 * second to the cameras and to the zoom slider flags. It does not touch GuiNewObj.
 */
using UnityEngine;

public class camSwitchTaskoff : MonoBehaviour {
	public GUISkin customSkin;
	public Camera camerasetup;
	public Camera cameraENsetup;
	public Camera cameraroom;
	public Camera cameracoldroom;
	public Camera evapInside;
	public static bool setupCamBool = false;
	public static bool roomCamBool = true;
	public static bool coldCamBool = false;
	public static bool evapCamBool = false;

	void Awake () {
	}
	
	// Use this for initialization
	void Start () {
		// Resets to the room view on every start, because static flags keep their values across
		// scene loads.
		setupCamBool = false;
		roomCamBool =  true;
		coldCamBool = false;
		evapCamBool = false;
	}
	
	void Update (){
		// Schedules BoolCheck from the first frame, to run one second later and then every second.
		// The IsInvoking check stops later frames from stacking more schedules.
		if (!IsInvoking ("BoolCheck")) {
			InvokeRepeating ("BoolCheck",1,1);
		}
	}
	
	/// <summary>
	/// Earlier blocks clear the flags of later ones, so with several set the priority is setup,
	/// room, cold, evap. For example, room and evap both true shows the room camera.
	/// </summary>
	void BoolCheck(){
		if (setupCamBool){
			camerasetup.enabled = true;
			cameraENsetup.enabled = true;
			cameraroom.enabled = false;
			cameracoldroom.enabled = false;
			evapInside.enabled = false;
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
			setupCamBool = false;
			roomCamBool = false;
			evapCamBool = false;
			camZoomsetup.toggleVisBool = false;
			camZoomgoal.toggleVisBool = false;
			camZoomlib.toggleVisBool = true;
		}
		//evaporator inside
		if (evapCamBool){
			camerasetup.enabled = false;
			cameraENsetup.enabled = false;
			cameraroom.enabled = false;
			cameracoldroom.enabled = false;
			evapInside.enabled = true;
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
		if (evapCamBool){
			setupCamBool = false;
			roomCamBool = false;
			coldCamBool = false;
		}
	}
}
