// The main scene, as the example host builds it from the game's real classes: views, thermometer,
// gauges, purge, recovery unit with its scale, wrenches, placed parts and the main toolbar.
using System.Collections.Generic;
using UnityEngine;

/// <summary>The main scene, built from the game's classes as the engine's scene would hold them.</summary>
public class MainScene
{
	/// <summary>
	/// Each mask below is 1 &lt;&lt; layer, so ThermLayer 8 gives mask 256 and a raycast with that
	/// mask can only hit parts placed on layer 8.
	/// </summary>
	const int ThermLayer = 8, GaugeLayer = 9, RecoveryLayer = 10, WrenchLayer = 11, CamCntrlLayer = 12;
	/// <summary>The clickable parts, in the order they were placed.</summary>
	public readonly List<GameObject> parts = new List<GameObject>();
	public GuiNewObj gui;
	public camSwitchNew views;
	public thermNew therm;
	public PurgeScript purge;
	public RecoveryScript recovery;
	public Scales scales;

	/// <summary>
	/// The GameObject constructor registers the object in Engine.objects; a null parent leaves it
	/// at the root, where its position equals its local position.
	/// </summary>
	public static GameObject Obj(string name, Transform parent = null)
	{
		GameObject o = new GameObject(name);
		o.transform.parent = parent;
		return o;
	}

	/// <summary>A clickable part: a 20-pixel box on a grid of screen points, in front of the cameras.</summary>
	GameObject Part(string tag, int layer)
	{
		GameObject o = Obj(tag);
		o.tag = tag;
		o.layer = layer;
		// Ten parts a row, 95 pixels apart from x 60, and rows 70 pixels apart going down from y
		// 560; the thirteenth part (index 12) lands at x 60 + 2 * 95 = 250, y 560 - 70 = 490.
		// Every part sits below y 608 on the 768-high screen, so moving the mouse to one also
		// closes the GUI dropdowns.
		o.transform.position = new Vector3(60 + parts.Count % 10 * 95, 560 - parts.Count / 10 * 70, 10);
		o.transform.localScale = new Vector3(20, 20, 1);
		// The collider lets rays hit the part, and the order of the Part calls sets each grid
		// cell, so inserting a part moves every later one.
		o.AddComponent<Collider>();
		parts.Add(o);
		return o;
	}

	static Camera Cam(string name, bool main = true)
	{
		GameObject o = Obj(name);
		// Camera.main returns the first enabled MainCamera-tagged camera in creation order, so the
		// cameras built with false can never be it.
		if (main) o.tag = "MainCamera";
		return o.AddComponent<Camera>();
	}

	/// <summary>A marker, needle, knob or light: an object whose renderer its script shows or hides.</summary>
	static void Shown<T>(string name) where T : Component, new()
	{
		GameObject o = Obj(name);
		o.AddComponent<Renderer>();
		o.AddComponent<T>();
	}

	/// <summary>Starts a new scene and builds the main scene in it.</summary>
	public MainScene()
	{
		Engine.NewScene();
		// AddComponent runs a behaviour's Awake at once, before the fields set below are assigned,
		// while Start waits for the first Frame, after all the wiring is done.
		GameObject guiObj = Obj("gui"), thermObj = Obj("thermometer"), purgeObj = Obj("purge"), recoveryObj = Obj("recovery unit");

		views = Obj("views").AddComponent<camSwitchNew>();
		views.cameramove = Cam("move camera");
		views.cameragoal = Cam("goal camera");
		views.cameragoalt = Cam("goal overlay camera", false);
		views.camerasetup = Cam("setup camera");
		views.cameraroom = Cam("room camera");
		views.cameralib = Cam("lib camera");
		views.closeCompCam = Cam("components close-up camera");
		views.closeENcompsetup = Cam("components close-up overlay camera", false);
		views.closeColdCam = Cam("cold room close-up camera");
		views.closeEvapCam = Cam("evaporator close-up camera");
		views.myCamCntrlLayerMask = 1 << CamCntrlLayer;

		foreach (string tag in new[] { "Pipe to Compressor", "Pipe to Condenser", "Pipe to Receiver", "Pipe to Evaporator", "Pipe to ExpansionValve",
			"Air on Condensor", "Air off Condensor", "Air on Evaporator", "Air off Evaporator" })
		{
			Part(tag, ThermLayer);
			// Each tag and its Goal twin take neighbouring cells.
			Part(tag + " Goal", ThermLayer);
		}
		for (int i = 1; i <= 8; i++) Part("LiquidLineStage" + i, ThermLayer);
		foreach (string tag in new[] { "redOn", "redOngoal", "blueOn", "blueOngoal", "rednob", "rednobgoal", "bluenob", "bluenobgoal", "blueGaugeZoom", "redGaugeZoom" })
			Part(tag, GaugeLayer);
		Dictionary<string, Transform> switches = new Dictionary<string, Transform>();
		foreach (string tag in new[] { "leftSidePowerSwitch", "rightSidePowerSwitch", "leftSidePowerSwitchGoal", "rightSidePowerSwitchGoal" })
		{
			GameObject s = Part(tag, GaugeLayer);
			// The Animation sits on the switch object itself, so the Transform handed to thermNew
			// below carries it.
			s.AddComponent<Animation>();
			switches[tag] = s.transform;
		}
		foreach (string tag in new[] { "RecovBottleBluenob", "RecovBottleOn", "RecovPower", "RecovSwitch", "RecovToGauge" })
			Part(tag, RecoveryLayer);
		foreach (string tag in new[] { "openArrow1", "closeArrow1", "openArrow2", "closeArrow2" })
			Part(tag, WrenchLayer);
		// These three parts are on CamCntrlLayer, which is the only layer views' mask (4096)
		// accepts.
		views.lookAtComp = Part("LookAtComponents", CamCntrlLayer);
		views.lookAtCold = Part("LookInColdRoom", CamCntrlLayer);
		views.lookAtEvap = Part("LookAtEvap", CamCntrlLayer);

		// The markers get a renderer but no collider and are not in parts, so they are never
		// clicked; each one's Start resets its static flags in the first frame.
		Shown<redOn>("red hose on marker");
		Shown<redOff>("red hose off marker");
		Shown<redOngoal>("goal red hose on marker");
		Shown<redOffgoal>("goal red hose off marker");
		Shown<blueOn>("blue hose on marker");
		Shown<blueOff>("blue hose off marker");
		Shown<blueOngoal>("goal blue hose on marker");
		Shown<blueOffgoal>("goal blue hose off marker");
		Shown<redhand>("red needle");
		Shown<redhand5>("red needle 5");
		Shown<redhand7>("red needle 7");
		Shown<redhandgoal>("goal red needle");
		Shown<bluehand>("blue needle");
		Shown<bluehand7>("blue needle 7");
		Shown<bluehandgoal>("goal blue needle");
		Shown<rednob>("red knob ring");
		Shown<rednobgoal>("goal red knob ring");
		Shown<bluenob>("blue knob ring");
		Shown<bluenobgoal>("goal blue knob ring");
		Shown<RecoveryUnitRed>("recovery unit red light");
		Shown<RecoveryUnitBlue>("recovery unit blue light");

		therm = thermObj.AddComponent<thermNew>();
		therm.purgeObj = purgeObj.transform;
		therm.recovObj = recoveryObj.transform;
		therm.leftPowerSwitch = switches["leftSidePowerSwitch"];
		therm.rightPowerSwitch = switches["rightSidePowerSwitch"];
		therm.leftPowerSwitchGoal = switches["leftSidePowerSwitchGoal"];
		therm.rightPowerSwitchGoal = switches["rightSidePowerSwitchGoal"];
		therm.redGauge0 = Obj("red gauge 0");
		therm.redGauge5 = Obj("red gauge 5");
		therm.redGauge7 = Obj("red gauge 7");
		therm.blueGauge0 = Obj("blue gauge 0");
		therm.blueGauge7 = Obj("blue gauge 7");
		therm.thermObjNRM = Obj("thermometer normal");
		therm.thermObj10 = Obj("thermometer fault");
		therm.cameraBlueGauge = Cam("blue gauge zoom camera", false);
		therm.cameraRedGauge = Cam("red gauge zoom camera", false);
		therm.aTexture = new Texture { name = "thermometer" };
		therm.myThermLayerMask = 1 << ThermLayer;
		therm.myGaugeLayerMask = 1 << GaugeLayer;
		therm.myRecoveryLayerMask = 1 << RecoveryLayer;

		// A component's audio property is GetComponent<AudioSource> on its own object, so the
		// source has to be on purgeObj.
		purgeObj.AddComponent<AudioSource>();
		purge = purgeObj.AddComponent<PurgeScript>();
		purge.GuiObj = guiObj.transform;
		purge.thermObj = thermObj.transform;
		purge.recovObj = recoveryObj.transform;
		purge.purgeClip = new AudioClip { name = "purge" };

		recoveryObj.AddComponent<AudioSource>();
		// Scales and RecoveryScript share recoveryObj because GuiNewObj.BoolCheck finds both with
		// GetComponent on recovObj.
		scales = recoveryObj.AddComponent<Scales>();
		scales.aTexture = new Texture { name = "scale" };
		recovery = recoveryObj.AddComponent<RecoveryScript>();
		recovery.GuiObj = guiObj.transform;
		recovery.thermObj = thermObj.transform;
		recovery.recovClip = new AudioClip { name = "recovery" };
		// Both scripts hold the same clip object.
		recovery.purgeClip = purge.purgeClip;
		// These are children of recoveryObj, so their positions add the parent's and they count as
		// inactive whenever the recovery unit is.
		recovery.gaugeYellowGroundObj = Obj("gauge yellow hose on the ground", recoveryObj.transform);
		recovery.bottleYellowGroundObj = Obj("bottle yellow hose on the ground", recoveryObj.transform);
		recovery.gaugeYellowConnectedObj = Obj("gauge yellow hose connected", recoveryObj.transform);
		recovery.bottleYellowConnectedObj = Obj("bottle yellow hose connected", recoveryObj.transform);
		recovery.recSwitchPurgeObj = Obj("switch at purge", recoveryObj.transform);
		recovery.recSwitchLiquidObj = Obj("switch at liquid", recoveryObj.transform);
		recovery.recSwitchZeroObj = Obj("switch at zero", recoveryObj.transform);
		recovery.recLightObj = Obj("unit light", recoveryObj.transform);
		recovery.yellowGaugeTubes = Obj("yellow gauge tubes", recoveryObj.transform);

		GameObject highWrench = Obj("high side wrench");
		highWrench.AddComponent<Animation>();
		AnimateWrench1 w1 = highWrench.AddComponent<AnimateWrench1>();
		w1.myWrenchLayerMask = 1 << WrenchLayer;
		w1.recovObj = recoveryObj.transform;
		GameObject lowWrench = Obj("low side wrench");
		lowWrench.AddComponent<Animation>();
		AnimateWrench2 w2 = lowWrench.AddComponent<AnimateWrench2>();
		w2.myWrenchLayerMask = 1 << WrenchLayer;
		w2.purgeObj = purgeObj.transform;

		// The parts placed in their zones of the setup view.
		Obj("receiver").AddComponent<recposScript>().transform.localPosition = new Vector3(0.8f, 0, -3.3f);
		// With no parent, the local position is the world position.
		Obj("condenser").AddComponent<condposScript>().transform.localPosition = new Vector3(1.05f, 0, -5.8f);
		Obj("compressor").AddComponent<compposScript>().transform.localPosition = new Vector3(4.5f, 0, -6f);
		Obj("sight glass").AddComponent<maxflposScript>().transform.localPosition = new Vector3(3.05f, 0, -3.3f);
		Obj("expansion valve").AddComponent<exposScript>().transform.localPosition = new Vector3(4.55f, 0, -3.05f);

		// The GUI comes last. Its Start draws faultNum, and from its first Update it schedules
		// BoolCheck every second, starting one second in; BoolCheck pushes the toolbar toggles
		// into the scripts reached through these two transforms.
		gui = guiObj.AddComponent<GuiNewObj>();
		gui.purgeObj = purgeObj.transform;
		gui.recovObj = recoveryObj.transform;
	}

	/// <summary>The screen point of the part with the tag.</summary>
	public Vector3 At(string tag)
	{
		// This takes the first part with the tag; an unknown tag makes Find return null and the
		// property access throw.
		return parts.Find(p => p.tag == tag).transform.position;
	}

	/// <summary>A left click on the part with the tag, as one frame.</summary>
	public void Click(string tag)
	{
		// This presses, runs one frame and then releases, so the click's down state lasts exactly
		// that frame.
		Engine.Click(At(tag).x, At(tag).y);
	}
}
