/*
 * Tests scene scripts by building objects with Scene, stepping a simulated engine with Engine, and
 * checking static flags, reflected fields, camera state and drawn labels. Each test starts with
 * Scene.New() before adding its own objects. Engine injects the input: clicks, wheel steps and
 * touches. Static flags such as tempBool are written directly to put a script into a mode without
 * its toolbar.
 */
using UnityEngine;
using Xunit;

/// <summary>The fault-scene thermometers, the valve wrench tool and the camera zooms.</summary>
public class SceneScriptTests
{
	/// <summary>
	/// The thermometer variants are separate types with the same member names, so the test reaches
	/// their members through reflection. The second argument is the goal each variant is expected
	/// to set when "Pipe to Receiver" is clicked.
	/// </summary>
	[Theory]
	[InlineData(typeof(thermNew1test), 25f)]
	[InlineData(typeof(thermNew2test), 34f)]
	[InlineData(typeof(thermNew3test), 25f)]
	[InlineData(typeof(thermNew4atest), 29f)]
	[InlineData(typeof(thermNew4btest), 29f)]
	[InlineData(typeof(thermNew5test), 29f)]
	[InlineData(typeof(thermNew6test), 25f)]
	[InlineData(typeof(thermNew7atest), 42f)]
	[InlineData(typeof(thermNew7btest), 42f)]
	[InlineData(typeof(thermNew7test), 42f)]
	[InlineData(typeof(thermNewNoFault), 29f)]
	public void FaultSceneThermometerReadsItsTableTogglesHosesAndZooms(Type script, float receiver)
	{
		Scene.New();
		Component therm = Scene.Wire(Scene.Add(Scene.Obj("thermometer"), script));
		// The Part calls below put both pipes on layer 8 and both red-gauge parts on layer 9, so
		// each click lands on the mask that handles it.
		script.GetField("myThermLayerMask").SetValue(therm, (LayerMask)(1 << 8));
		script.GetField("myGaugeLayerMask").SetValue(therm, (LayerMask)(1 << 9));
		Scene.Part("Pipe to Receiver", 100, 300, 8);
		Scene.Part("redOn", 200, 300, 9);
		Scene.Part("redGaugeZoom", 300, 300, 9);
		Scene.Part("Pipe to Condenser", 400, 300, 8);
		Engine.Frame();
		// These fields are static, so SetValue takes a null target. Starting thermCount at 20 lets
		// the test watch it move toward the goal.
		script.GetField("tempBool").SetValue(null, true);
		script.GetField("thermCount").SetValue(null, 20f);
		Engine.Click(100, 300);
		Assert.True(Engine.Showed("label (30, 425, 600, 40) Pipe to Receiver"));
		Assert.Equal(receiver, script.GetField("thermGoal").GetValue(therm));
		// 300 frames is the time allowed for thermCount to settle within 0.1 of the goal.
		Engine.Frames(300);
		Assert.InRange((float)script.GetField("thermCount").GetValue(null), receiver - 0.1f, receiver + 0.1f);
		// One click on redOn is expected to raise both redOn.redOnBool and
		// AnimateWrench1.connected.
		Engine.Click(200, 300);
		Assert.True(redOn.redOnBool && AnimateWrench1.connected);
		Engine.Click(300, 300);
		Assert.True(((Camera)script.GetField("cameraRedGauge").GetValue(therm)).enabled);
		// Clicking a pipe while the gauge zoom is on is expected to switch the zoom camera off
		// again.
		Engine.Click(100, 300);
		Assert.False(((Camera)script.GetField("cameraRedGauge").GetValue(therm)).enabled);
		// Two clicks on the zoom part must leave the camera off, so the click flips the camera
		// rather than only enabling it.
		Engine.Click(300, 300);
		Engine.Click(300, 300);
		Assert.False(((Camera)script.GetField("cameraRedGauge").GetValue(therm)).enabled);
		Engine.Click(400, 300);
		Assert.True(Engine.Showed("label (30, 425, 600, 40) Pipe to Condenser"));
	}

	/// <summary>
	/// Valve clicks do nothing until the GUI button at (150, 150) turns the tool on. A second click
	/// on W2 hides its wrench again without touching W1. Pressing the button again and waiting a
	/// frame hides every wrench.
	/// </summary>
	[Fact]
	public void WrenchToolShowsTheWrenchesOfClickedValves()
	{
		Scene.New();
		wrenchUseScript tool = Scene.Wire(Scene.With<wrenchUseScript>("tool"));
		tool.myWrenchLayerMask = 1 << 11;
		Scene.With<wrenchButton>("button");
		Scene.Part("W1Valve", 300, 300, 11);
		Scene.Part("W2Valve", 400, 300, 11);
		Engine.Frame();
		Engine.Click(300, 300);
		Assert.False(tool.wrenchObj1.activeSelf);
		Scene.ClickGui(150, 150);
		Engine.Click(300, 300);
		Engine.Click(400, 300);
		Engine.Click(400, 300);
		Assert.True(tool.wrenchObj1.activeSelf);
		Assert.False(tool.wrenchObj2.activeSelf);
		Scene.ClickGui(150, 150);
		Engine.Frame();
		Assert.False(tool.wrenchObj1.activeSelf);
	}

	/// <summary>
	/// The room tool needs wrenchUse plus either masterBool or masterClientBool. With wrenchUse
	/// alone, a click shows nothing. This tool sets no layer mask, unlike the scene tool.
	/// </summary>
	[Fact]
	public void RoomWrenchToolActsForMasterOrClient()
	{
		Scene.New();
		wrenchUseScriptRoom tool = Scene.Wire(Scene.With<wrenchUseScriptRoom>("tool"));
		Scene.Part("W1ValveR", 300, 300);
		Scene.Part("W2ValveR", 400, 300);
		Engine.Frame();
		wrenchUseScriptRoom.wrenchUse = true;
		Engine.Click(300, 300);
		Assert.False(tool.wrenchObj1.activeSelf);
		wrenchUseScriptRoom.masterBool = true;
		Engine.Click(300, 300);
		Assert.True(tool.wrenchObj1.activeSelf);
		wrenchUseScriptRoom.masterBool = false;
		wrenchUseScriptRoom.masterClientBool = true;
		Engine.Click(400, 300);
		Assert.True(tool.wrenchObj2.activeSelf);
		wrenchUseScriptRoom.wrenchUse = false;
		Engine.Frame();
		Assert.False(tool.wrenchObj1.activeSelf || tool.wrenchObj2.activeSelf);
	}

	/// <summary>
	/// Creates a named object holding a Camera and adds each given script to the same object, so
	/// the scripts find that camera on their own object.
	/// </summary>
	static Camera Cam(string name, params Type[] scripts)
	{
		GameObject o = Scene.Obj(name);
		Camera c = o.AddComponent<Camera>();
		foreach (Type t in scripts) Scene.Add(o, t);
		return c;
	}

	/// <summary>
	/// The zoom starts at Unity's default field of view of 60, so one wheel step gives 60 - 4 = 56.
	/// Twenty more steps would go below zero but stop at each camera's lower limit: 12, 24 or 8.
	/// Thirty steps out would pass 130 but stop at the upper limits of 76, 60 or 92. The cursor
	/// camera matches goal at every step.
	/// </summary>
	[Fact]
	public void WheelZoomsInStepsOfFourWithinTheLimitsAndTheMirrorsFollow()
	{
		Scene.New();
		Camera goal = Cam("goal", typeof(camZoomgoal)), cursor = Cam("cursor", typeof(camZoomgoalCursor));
		Camera setup = Cam("setup", typeof(camZoomsetup)), en = Cam("setup en", typeof(camZoomsetupen));
		Camera lib = Cam("lib", typeof(camZoomlib)), room = Cam("room", typeof(camZoomroom));
		Engine.Frame();
		Engine.Wheel(0.1f);
		Engine.Frames(2);
		Assert.Equal(56f, goal.fieldOfView);
		Assert.Equal(56f, cursor.fieldOfView);
		for (int i = 0; i < 20; i++) { Engine.Wheel(0.1f); Engine.Frame(); }
		Engine.Frame();
		Assert.Equal(new[] { 12f, 12f, 24f, 24f, 12f, 8f }, new[] { goal.fieldOfView, cursor.fieldOfView, setup.fieldOfView, en.fieldOfView, lib.fieldOfView, room.fieldOfView });
		for (int i = 0; i < 30; i++) { Engine.Wheel(-0.1f); Engine.Frame(); }
		Engine.Frame();
		Assert.Equal(new[] { 76f, 76f, 60f, 60f, 76f, 92f }, new[] { goal.fieldOfView, cursor.fieldOfView, setup.fieldOfView, en.fieldOfView, lib.fieldOfView, room.fieldOfView });
	}

	/// <summary>
	/// The slider is expected to stay hidden while toggleVisBool is false. The click at (25, 325)
	/// falls inside the slider rectangle reported in the label, and the test expects the camera to
	/// read the slider value of 30.
	/// </summary>
	[Fact]
	public void SliderShowsOnlyWithItsViewAndSetsTheZoom()
	{
		Scene.New();
		Camera lib = Cam("lib", typeof(camZoomlib));
		Engine.Frame();
		camZoomlib.toggleVisBool = false;
		Engine.Frame();
		Assert.False(Engine.Showed("slider"));
		camZoomlib.toggleVisBool = true;
		Scene.ClickGui(25, 325);
		Engine.Frame();
		Assert.Equal(30f, lib.fieldOfView);
		Assert.True(Engine.Showed("slider (10, 300, 30, 100) 30"));
	}

	/// <summary>
	/// Each touch's deltaPosition is its change since the last frame. In the first pair the fingers
	/// were 80 apart and are now 100 apart. In the second pair they were 30 apart and are now 10
	/// apart.
	/// </summary>
	[Fact]
	public void PinchChangesFieldOfViewOrOrthographicSize()
	{
		Scene.New();
		Camera persp = Cam("perspective", typeof(PinchZoom));
		Camera ortho = Cam("orthographic", typeof(PinchZoom));
		// One camera is orthographic, so the same pinch is expected to change orthographicSize
		// there instead of the field of view.
		ortho.isOrthoGraphic = true;
		Engine.Touches(new Touch { position = new Vector2(100, 100), deltaPosition = new Vector2(-10, 0) },
			new Touch { position = new Vector2(200, 100), deltaPosition = new Vector2(10, 0) });
		Engine.Frame();
		Assert.Equal(50f, persp.fieldOfView);
		Assert.Equal(0.1f, ortho.orthographicSize);
		Engine.Touches(new Touch { position = new Vector2(100, 100), deltaPosition = new Vector2(10, 0) },
			new Touch { position = new Vector2(110, 100), deltaPosition = new Vector2(-10, 0) });
		Engine.Frames(20);
		Assert.Equal(160f, persp.fieldOfView);
		Assert.Equal(200.1f, ortho.orthographicSize, 3);
		// With no touches, the field of view must stay where the pinch left it.
		Engine.Touches();
		Engine.Frame();
		Assert.Equal(160f, persp.fieldOfView);
	}
}
