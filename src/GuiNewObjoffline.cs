using UnityEngine;

public class GuiNewObjoffline : MonoBehaviour {
	//***************************************************************************
	//***OBJECTIVE**:GUIPARENT-script for the offline scene
	//***************************************************************************
	//----PUBLIC VARIABLES and STATIC BOOLS
	public GUISkin customSkin;
	/// <summary>
	/// The fault scenario thermNew reads while thermNew.offFaultNum is set: 1-9 a fault, 10 no fault.
	/// </summary>
	public static int faultNum;
	/// <summary>
	/// Set by camSwitchNewOff while a close-up shows; it shows the room button.
	/// </summary>
	public static bool roomCamSwitch;
	//ButtonPress Bools
	public static bool toolBool;
	public static bool cameraBool;
	public static bool thermBool;

	void Awake () {
		//initializations existing, to allow a reset
		toolBool = false;
		cameraBool = false;
		thermBool = false;
		roomCamSwitch = false;
	}

	// Use this for initialization
	void Start () {
		faultNum = Random.Range(1, 11);
		// thermNew.Awake has cleared the switch by now; this scene's faults come from here.
		thermNew.offFaultNum = true;
	}
	
	// Update is called once per frame
	void Update () {
		// The dropdowns close once the mouse is more than 160 pixels below the top of the screen.
		if (Input.mousePosition.y < Screen.height - 160) {
			toolBool = false;
			cameraBool = false;
		}
		if (!IsInvoking("BoolCheck")) {
			InvokeRepeating("BoolCheck", 1, 1);
		}
	}

	void BoolCheck () {
		thermNew.tempBool = thermBool;
	}

	/// <summary>
	/// Leaves only the given view's flag set in camSwitchNewOff.
	/// </summary>
	void CamView (bool move, bool goal, bool setup, bool room, bool lib, bool comp, bool cold, bool evap) {
		cameraBool = false;
		camSwitchNewOff.moveCamBool = move;
		camSwitchNewOff.goalCamBool = goal;
		camSwitchNewOff.setupCamBool = setup;
		camSwitchNewOff.outCamBool = room;
		camSwitchNewOff.libCamBool = lib;
		camSwitchNewOff.closeCompCamBool = comp;
		camSwitchNewOff.closeColdCamBool = cold;
		camSwitchNewOff.closeEvapCamBool = evap;
		camSwitchNewOff.CamSwitch();
	}

	//GUI INPUT - to activate
	void OnGUI () {
		GUI.skin = customSkin;

		if (roomCamSwitch) {
			if (GUI.Button(new Rect(Screen.width - 120, 20, 100, 45), "room")) {
				CamView(false, false, false, true, false, false, false, false);
			}
		}

		//TOOL SECTION
		if (GUI.Button(new Rect(Screen.width * 0.25f + 10, 20, 100, 45), "tools")) {
			toolBool = true;
			cameraBool = false;
		}

		//CAMERA SECTION
		if (GUI.Button(new Rect(20, 20, 100, 45), "camera")) {
			toolBool = false;
			cameraBool = true;
		}

		//TOOL SWITCH
		if (toolBool) {
			if (GUI.Button(new Rect(120, 75, 100, 45), "therm")) {
				toolBool = false;
				thermBool = !thermBool;
			}
		}

		//CAMERA SWITCH
		if (cameraBool) {
			if (GUI.Button(new Rect(20, 75, 100, 45), "move")) {
				CamView(true, false, false, false, false, false, false, false);
			}
			if (GUI.Button(new Rect(130, 75, 100, 45), "goal")) {
				CamView(false, true, false, false, false, false, false, false);
			}
			if (GUI.Button(new Rect(240, 75, 100, 45), "setup")) {
				CamView(false, false, true, false, false, false, false, false);
			}
			if (GUI.Button(new Rect(350, 75, 100, 45), "room")) {
				CamView(false, false, false, true, false, false, false, false);
			}
			if (GUI.Button(new Rect(460, 75, 100, 45), "lib")) {
				CamView(false, false, false, false, true, false, false, false);
			}
			if (GUI.Button(new Rect(570, 75, 100, 45), "comp")) {
				CamView(false, false, false, false, false, true, false, false);
			}
			if (GUI.Button(new Rect(680, 75, 100, 45), "cold")) {
				CamView(false, false, false, false, false, false, true, false);
			}
			if (GUI.Button(new Rect(790, 75, 100, 45), "evap")) {
				CamView(false, false, false, false, false, false, false, true);
			}
		}
	}
}
