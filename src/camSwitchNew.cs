/*
 * Switches the scene between ten cameras using public static flags that each pick one view: setup,
 * goal, move, out (the room view), lib and three close-up views. A caller can raise a flag and
 * call the static CamSwitch to clear the others. BoolCheck runs once a second from Start. It
 * enables the chosen view's cameras and disables the rest, and sets the camZoom visibility flags,
 * GuiNewObj.roomCamSwitch and the three look-at objects to match. A left click on a tagged object
 * raises a close-up flag directly. In the setup view OnGUI shows a Test button that checks five
 * task flags.
 */
using UnityEngine;

public class camSwitchNew : MonoBehaviour
{

/// <summary>
/// Assigned to GUI at the start of every OnGUI pass, so the Test button and Finished label are
/// drawn with it.
/// </summary>
public GUISkin customSkin;

/// <summary>
/// BoolCheck enables and disables these as groups. The goal view turns on both cameragoal and
/// cameragoalt, and the close component view turns on both closeCompCam and closeENcompsetup; every
/// other view uses a single camera.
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
/// BoolCheck activates these only in the room (outCamBool) view and hides them in every other view.
/// </summary>
public GameObject lookAtComp;
public GameObject lookAtCold;
public GameObject lookAtEvap;
/// <summary>
/// Layers the click raycast in Update can hit; a collider on any other layer is ignored even if it
/// carries one of the look-at tags.
/// </summary>
public LayerMask myCamCntrlLayerMask;

/// <summary>
/// Task flags. TestTrue reports finished only when all five are true, and camSwitchNewOff reads
/// these same static fields.
/// </summary>
public static bool recBool;
public static bool conBool;
public static bool comBool;
public static bool maxBool;
public static bool expBool;

/// <summary>
/// View flags shared by every instance and readable from other classes. CamSwitch reduces them to
/// one true flag, but Update raises close-up flags without clearing the rest, and BoolCheck then
/// lets its later branch win.
/// </summary>
public static bool setupCamBool;
public static bool goalCamBool;
/// <summary>
/// The move view is the default: this flag is true from class load and is set true again in Start.
/// </summary>
public static bool moveCamBool = true;
public static bool outCamBool;
public static bool libCamBool;
public static bool closeCompCamBool;
public static bool closeColdCamBool;
public static bool closeEvapCamBool;
/// <summary>
/// Result of the last TestTrue. Start does not reset it, so like the other statics it keeps its
/// value across scene loads.
/// </summary>
public static bool finishedBool;

private void Awake()
{

}

private void Start()
{
	// Static fields survive scene loads, so each time this component starts the view flags are put
	// back to the move view.
	setupCamBool = false;
	goalCamBool = false;
	moveCamBool = true;
	outCamBool = false;
	libCamBool = false;
	closeCompCamBool = false;
	closeColdCamBool = false;
	closeEvapCamBool = false;
	// BoolCheck first runs after 1 second and then every second, so a flag change reaches the
	// cameras up to a second later, not at once.
	InvokeRepeating("BoolCheck",1,1);
}

void Update()
{

// The ray is built every frame from the camera tagged MainCamera, but it is only used on a
// left-button press.
Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);//ray from the mouse position
RaycastHit hit;//stores information about a ray hit

if (Input.GetMouseButtonDown (0))//if the mouse button is pressed (left button only)
{
	//If we hit something - see http://unity3d.com/support/documentation/ScriptReference/Physics.Raycast.html
	if (Physics.Raycast(ray, out hit, 10000f, myCamCntrlLayerMask))//give us a raycast (ray) that returns us information out (hit) about a ray that is 10000 units (ray limit) long that hits the LayerMask of the object just queried
	{
					// A collider has one tag, so at most one of these three checks fires per
					// click. Inactive objects are not hit by raycasts, so these clicks only
					// register in the room view, where the look-at objects are active; outCamBool
					// stays true, and the close-up branch in BoolCheck, running after the room
					// branch, decides the view.
					if (hit.collider.gameObject.tag == "LookAtEvap")//if a LookAtEvap object is touched
		{
			closeEvapCamBool = true;
		}

					if (hit.collider.gameObject.tag == "LookAtComponents")//if a LookAtComponents object is touched
		{
			closeCompCamBool = true;
		}

				if (hit.collider.gameObject.tag == "LookInColdRoom")//if a LookInColdRoom object is touched
		{
			closeColdCamBool = true;
		}


	}
}

}

/// <summary>
/// The branches are separate ifs checked in the order lib, goal, move, setup, out, comp, evap,
/// cold, so when several flags are true the last matching branch overwrites the earlier ones. For
/// example, with outCamBool and closeEvapCamBool both true, only closeEvapCam ends up enabled. If
/// no flag is true, nothing changes and the previous view stays.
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

		GuiNewObj.roomCamSwitch = false;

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

		GuiNewObj.roomCamSwitch = false;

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

		GuiNewObj.roomCamSwitch = false;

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

		GuiNewObj.roomCamSwitch = false;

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

		// This is the only branch that activates the look-at objects, which is what makes them
		// clickable from the room view.
		lookAtCold.SetActive(true);
		lookAtEvap.SetActive(true);
		lookAtComp.SetActive(true);

		GuiNewObj.roomCamSwitch = false;
	}

	// Uses two cameras and, like the setup view, makes camZoomsetup visible.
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

		// roomCamSwitch is true only in the three close-up branches and false in every other
		// branch.
		GuiNewObj.roomCamSwitch = true;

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

		GuiNewObj.roomCamSwitch = true;

		camZoomsetup.toggleVisBool = false;
		camZoomgoal.toggleVisBool = false;
		camZoomgoalCursor.toggleVisBool = false;
		camZoomroom.toggleVisBool = false;
		camZoomlib.toggleVisBool = false;

		lookAtCold.SetActive(false);
		lookAtEvap.SetActive(false);
		lookAtComp.SetActive(false);

	}

	if (closeColdCamBool == true) 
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

		// Clears the other two close-up flags, so after this tick only the cold flag among them
		// stays raised.
		closeCompCamBool = false;
		closeColdCamBool = true;
		closeEvapCamBool = false;

		GuiNewObj.roomCamSwitch = true;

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
/// Logs the outcome to the console on every call. A single false task flag sets finishedBool back
/// to false, so an earlier Finished result can be lost.
/// </summary>
void TestTrue()
{

	if(recBool == true && conBool == true && comBool == true && maxBool == true && expBool == true)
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
/// Draws only while the setup view flag is set. OnGUI runs for several events per frame, so the
/// controls are rebuilt each time.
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
		// Anchored 120 px from the right edge and 65 px from the bottom, 100 by 45, so it keeps
		// its corner when the screen size changes.
		if(GUI.Button(new Rect(Screen.width - 120, Screen.height-65, 100, 45),"Test")) 
		{
			TestTrue();
		}
		// Checked again after the button so that a click which just set finishedBool shows the
		// label in the same pass.
		if (finishedBool == true)
		{
		GUI.Label(new Rect(250, 400, 200, 200), "Finished!");
		}
	}
}

/// <summary>
/// Checks run in the order setup, goal, move, out, lib, comp, evap, cold, and the first true flag
/// clears all the others, so later checks find their flags false. For example, goal and out both
/// true leaves only goal. This is the reverse of BoolCheck's priority. Only flags change here; the
/// cameras follow at the next BoolCheck tick, and if no flag is true nothing happens.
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
