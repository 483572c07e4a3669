/*
 * Applies the same camera-view switching as camSwitchNew, but with its own separate static flags,
 * and it sets GuiNewObjoffline.roomCamSwitch instead of GuiNewObj's. Update is empty, so there is
 * no click-to-zoom. Nothing in this class raises a close-up flag that was false. BoolCheck,
 * repeated every second from Start, enables the cameras of the selected view and updates the zoom
 * flags and look-at objects. In the setup view, OnGUI shows a Test button whose check reads
 * camSwitchNew's task flags.
 */
using UnityEngine;

public class camSwitchNewOff : MonoBehaviour
{

/// <summary>
/// Set as GUI.skin at the start of each OnGUI pass.
/// </summary>
public GUISkin customSkin;

/// <summary>
/// BoolCheck enables and disables these together, two at a time for the goal view and the close
/// component view.
/// </summary>
public Camera camerasetup;
public Camera cameramove;
public Camera cameragoal;
public Camera cameragoalt;
public Camera cameraroom;
public Camera cameralib;
public Camera closeCompCam;
public Camera closeENcompsetup;
public Camera closeColdCam;
public Camera closeEvapCam;
/// <summary>
/// Active only in the room view; every other BoolCheck branch hides them.
/// </summary>
public GameObject lookAtComp;
public GameObject lookAtCold;
public GameObject lookAtEvap;

/// <summary>
/// TestTrue reads camSwitchNew's fields of the same names, not these.
/// </summary>
public static bool recBool;
public static bool conBool;
public static bool comBool;
public static bool maxBool;
public static bool expBool;

/// <summary>
/// Separate from camSwitchNew's flags of the same names: raising one class's flag does not switch
/// the other class's cameras.
/// </summary>
public static bool setupCamBool;
public static bool goalCamBool;
/// <summary>
/// The move view is the default here too, both at class load and in Start.
/// </summary>
public static bool moveCamBool = true;
public static bool outCamBool;
public static bool libCamBool;
public static bool closeCompCamBool;
public static bool closeColdCamBool;
public static bool closeEvapCamBool;
public static bool masterBool;
/// <summary>
/// Written only by TestTrue and read by OnGUI; Start leaves it as it was.
/// </summary>
public static bool finishedBool;

private void Awake()
{

}

private void Start()
{
	// Statics keep their values across scene loads, so the view flags are reset to the move view
	// whenever this component starts.
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = true;
	outCamBool = false;
	libCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
	// The cameras are first set one second after Start, then once a second; until then they keep
	// their scene setup.
	InvokeRepeating("BoolCheck",1,1);
}

void Update()
{



}

/// <summary>
/// The branches run in the order lib, goal, move, setup, out, comp, evap, cold, and a later true
/// flag overwrites what an earlier one set. For example, with libCamBool and setupCamBool both
/// true, the lib branch enables cameralib, then the setup branch disables it and enables
/// camerasetup. With no flag true, nothing is touched.
/// </summary>
void BoolCheck()
{
	if(libCamBool == true)
	{
		camerasetup.enabled = false;
		cameramove.enabled = false;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = false;
		cameralib.enabled = true;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = false;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = true;

		GuiNewObjoffline.roomCamSwitch = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);
	}

	if(goalCamBool == true)
	{
		camerasetup.enabled = false;
		cameramove.enabled = false;
		cameragoal.enabled = true;
		cameragoalt.enabled = true;
		cameraroom.enabled = false;
		cameralib.enabled = false;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = false;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = true;
		camZoomgoalCursor.toggleVisBool = true;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = false;

		GuiNewObjoffline.roomCamSwitch = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);
	}

	if(moveCamBool == true)
	{
		camerasetup.enabled = false;
		cameramove.enabled = true;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = false;
		cameralib.enabled = false;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = false;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = false;

		GuiNewObjoffline.roomCamSwitch = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);
	}

	if(setupCamBool == true)
	{
		camerasetup.enabled = true;
		cameramove.enabled = false;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = false;
		cameralib.enabled = false;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = false;

		camZoomsetup.toggleVisBool = true;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = false;

		GuiNewObjoffline.roomCamSwitch = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);
	}

	if(outCamBool == true)
	{
		camerasetup.enabled = false;
		cameramove.enabled = false;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = true;
		cameralib.enabled = false;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = false;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = true;
		camZoomlib.toggleVisBool = false;

		// Only this branch activates the look-at objects.
		lookAtCold.SetActive(true);
		lookAtEvap.SetActive(true);
		lookAtComp.SetActive(true);

		GuiNewObjoffline.roomCamSwitch = false;
	}

	if (closeCompCamBool == true) 
	{
		camerasetup.enabled = false;
		cameramove.enabled = false;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = false;
		cameralib.enabled = false;
		closeCompCam.enabled = true;
		closeENcompsetup.enabled = true;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = false;

		// roomCamSwitch goes true in each close-up branch and false in every other branch.
		GuiNewObjoffline.roomCamSwitch = true;

		camZoomsetup.toggleVisBool = true;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);
	}

	if (closeEvapCamBool == true) 
	{
		camerasetup.enabled = false;
		cameramove.enabled = false;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = false;
		cameralib.enabled = false;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = false;
		closeEvapCam.enabled = true;

		// Unlike the other two close-up views, no camZoom flag is left visible here.
		GuiNewObjoffline.roomCamSwitch = true;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);

	}

	if(closeColdCamBool == true)
	{
		camerasetup.enabled = false;
		cameramove.enabled = false;
		cameragoal.enabled = false;
		cameragoalt.enabled = false;
		cameraroom.enabled = false;
		cameralib.enabled = false;
		closeCompCam.enabled = false;
		closeENcompsetup.enabled = false;
		closeColdCam.enabled = true;
		closeEvapCam.enabled = false;

		// Clears the other close-up flags so that only the cold view's flag stays raised after
		// this tick.
		closeCompCamBool = false;
		closeColdCamBool = true;
		closeEvapCamBool = false;

		GuiNewObjoffline.roomCamSwitch = true;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = true;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);

	}
}

/// <summary>
/// Finished only when all five task flags that the position scripts write on camSwitchNew are true.
/// Otherwise finishedBool is set back to false.
/// </summary>
void TestTrue()
{

	// Prints to the console on every press, whatever the result.
	if(camSwitchNew.recBool == true && camSwitchNew.conBool == true && camSwitchNew.comBool == true && camSwitchNew.maxBool == true && camSwitchNew.expBool == true)
	{
		print("finished");
		finishedBool = true;
	}
	else
	{
		print("not finished");
		finishedBool = false;
	}
}

/// <summary>
/// Draws only while setupCamBool is true, so the button disappears as soon as another view flag
/// takes over.
/// </summary>
void OnGUI ()
{
GUI.skin = customSkin;
if(setupCamBool == true)
{
	if (finishedBool == true)
	{
	GUI.Label(new Rect(250, 400, 200, 200), "Finished!");
	}


	// Fixed 100 by 45 size, placed relative to the bottom-right corner so it moves with the screen
	// size.
	if(GUI.Button(new Rect(Screen.width - 120, Screen.height-65, 100, 45),"Test")) 
	{
		TestTrue();
	}

	// Checked after the button so the label appears in the same pass as the click that set
	// finishedBool.
	if (finishedBool == true)
	{
	GUI.Label(new Rect(250, 400, 200, 200), "Finished!");
	}
}
}

/// <summary>
/// The first true flag in the order setup, goal, move, out, lib, comp, evap, cold clears all the
/// others. For example, moveCamBool and closeColdCamBool both true leaves only moveCamBool. Nothing
/// changes if every flag is false, and the cameras only follow at the next BoolCheck.
/// </summary>
public static void CamSwitch()
{

if(setupCamBool == true)
{
	goalCamBool = false;
	moveCamBool = false;
	outCamBool = false;
	libCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
}

if(goalCamBool == true)
{
	setupCamBool = false;
	moveCamBool = false;
	outCamBool = false;
	libCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
}

if(moveCamBool == true)
{
	setupCamBool = false;
	goalCamBool = false;
	outCamBool = false;
	libCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
}

if(outCamBool == true)
{
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = false;
	libCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
}

if(libCamBool == true)
{
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = false;
	outCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
}

if (closeCompCamBool == true) 
{
	libCamBool = false;
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = false;
	outCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
}

if (closeEvapCamBool == true) 
{
	libCamBool = false;
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = false;
	outCamBool = false;
	closeColdCamBool = false;
	closeCompCamBool = false;
}

if (closeColdCamBool == true) 
{
	libCamBool = false;
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = false;
	outCamBool = false;
	closeCompCamBool = false;
	closeEvapCamBool = false;
}

}

}
