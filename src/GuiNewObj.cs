using UnityEngine;

public class GuiNewObj : MonoBehaviour {
	//***************************************************************************
	//***OBJECTIVE**:GUIPARENT-script for the main scene
	//***************************************************************************
	//----PUBLIC VARIABLES and STATIC BOOLS
	public GUISkin customSkin;
	public Transform purgeObj;
	public Transform recovObj;
	/// <summary>
	/// The fault scenario thermNew.BoolCheck reads: 1-9 a fault, 10 no fault.
	/// </summary>
	public static int faultNum;
	/// <summary>
	/// Set by the view switchers while a view other than the room shows; it shows the room button.
	/// </summary>
	public static bool roomCamSwitch;
	//control flow for PurgeScript and RecoveryScript, which clear them when their exercise ends
	public bool purgeBool;
	public bool touchBool;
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
		// A new fault to diagnose each time the scene starts.
		faultNum = Random.Range(1, 11);
		purgeBool = false;
		touchBool = false;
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

	/// <summary>
	/// Passes the toolbar toggles on to the task scripts, at most one second after a press.
	/// </summary>
	void BoolCheck () {
		thermNew.tempBool = thermBool;
		if (purgeObj != null) {
			PurgeScript ps = purgeObj.GetComponent<PurgeScript>();
			ps.purgeState = purgeBool;
		}
		if (recovObj != null) {
			RecoveryScript rs = recovObj.GetComponent<RecoveryScript>();
			rs.recovState = touchBool;
			// The bottle scale shows while recovery runs.
			Scales sc = recovObj.GetComponent<Scales>();
			sc.scalesBool = touchBool;
		}
	}

	/// <summary>
	/// Leaves only the given view's flag set in camSwitchNew, close-ups cleared.
	/// </summary>
	void CamView (bool move, bool goal, bool setup, bool room, bool lib) {
		cameraBool = false;
		camSwitchNew.moveCamBool = move;
		camSwitchNew.goalCamBool = goal;
		camSwitchNew.setupCamBool = setup;
		camSwitchNew.outCamBool = room;
		camSwitchNew.libCamBool = lib;
		camSwitchNew.closeCompCamBool = false;
		camSwitchNew.closeColdCamBool = false;
		camSwitchNew.closeEvapCamBool = false;
		camSwitchNew.CamSwitch();
	}

	/// <summary>
	/// Back to the room view of both switchers.
	/// </summary>
	void RoomView () {
		CamView(false, false, false, true, false);
		camSwitchRoom.setupCamBool = false;
		camSwitchRoom.roomCamBool = true;
		camSwitchRoom.coldCamBool = false;
		camSwitchRoom.evapCamBool = false;
		camSwitchRoom.CamSwitch();
	}

	//GUI INPUT - to activate
	void OnGUI () {
		GUI.skin = customSkin;

		if (roomCamSwitch) {
			if (GUI.Button(new Rect(Screen.width - 120, 20, 100, 45), "room")) {
				RoomView();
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
			if (GUI.Button(new Rect(230, 75, 100, 45), "purge")) {
				toolBool = false;
				purgeBool = !purgeBool;
			}
			if (GUI.Button(new Rect(340, 75, 100, 45), "recover")) {
				toolBool = false;
				touchBool = !touchBool;
			}
		}

		//CAMERA SWITCH
		if (cameraBool) {
			if (GUI.Button(new Rect(20, 75, 100, 45), "move")) {
				CamView(true, false, false, false, false);
			}
			if (GUI.Button(new Rect(130, 75, 100, 45), "goal")) {
				CamView(false, true, false, false, false);
			}
			if (GUI.Button(new Rect(240, 75, 100, 45), "setup")) {
				CamView(false, false, true, false, false);
			}
			if (GUI.Button(new Rect(350, 75, 100, 45), "room")) {
				RoomView();
			}
			if (GUI.Button(new Rect(460, 75, 100, 45), "lib")) {
				CamView(false, false, false, false, true);
			}
		}
	}
}
