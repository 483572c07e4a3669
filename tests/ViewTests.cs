/*
 * Tests the view switchers of the main, offline, room and task scenes, and the check that every
 * setup part is in place. The helpers click the camera dropdown, the room button and the test
 * button at fixed GUI positions, and wait a second where the switch needs time. Results are read
 * from the names of the enabled cameras and from the static flags on camSwitchNew and the
 * toolbars.
 */
using UnityEngine;
using Xunit;

/// <summary>The view switchers of the main, offline, room and task scenes, and the placement check.</summary>
public class ViewTests
{
	/// <summary>
	/// Opens the camera dropdown at x 70, presses the button at x in its row, and waits one second
	/// for the view to change.
	/// </summary>
	static void CameraRow(float x)
	{
		Scene.ClickGui(70, 42);
		Scene.ClickGui(x, 97);
		Engine.Wait(1f);
	}

	static void RoomButton()
	{
		Scene.ClickGui(954, 42);
		Engine.Wait(1f);
	}

	static void TestButton()
	{
		// Presses the button near the bottom edge, counting from the screen height because GUI y
		// runs down from the top.
		Scene.ClickGui(954, Screen.height - 43);
	}

	[Fact]
	public void MainViewsOpenCloseUpsAndReturnToTheRoom()
	{
		MainScene s = MainSceneTests.Start(10);
		Assert.Equal(new[] { "move camera" }, Engine.EnabledCameras());
		CameraRow(400);
		Assert.Equal(new[] { "room camera" }, Engine.EnabledCameras());
		Assert.True(camZoomroom.toggleVisBool);
		// Opening a close-up is expected to raise roomCamSwitch and hide the LookAtEvap target.
		// The room button then clears that flag again.
		s.Click("LookInColdRoom");
		Engine.Wait(1f);
		Assert.Equal(new[] { "cold room close-up camera" }, Engine.EnabledCameras());
		Assert.True(GuiNewObj.roomCamSwitch);
		Assert.Null(GameObject.Find("LookAtEvap"));
		RoomButton();
		Assert.Equal(new[] { "room camera" }, Engine.EnabledCameras());
		Assert.False(GuiNewObj.roomCamSwitch);
		CameraRow(180);
		Assert.Equal(new[] { "goal camera", "goal overlay camera" }, Engine.EnabledCameras());
	}

	[Fact]
	public void CamSwitchKeepsTheFirstFlagInItsOrder()
	{
		// Several flags are raised together, and CamSwitch is expected to keep only the first in
		// its order. setupCamBool wins over closeCompCamBool and moveCamBool, and outCamBool wins
		// over closeEvapCamBool.
		camSwitchNew.setupCamBool = true;
		camSwitchNew.closeCompCamBool = true;
		camSwitchNew.moveCamBool = true;
		camSwitchNew.CamSwitch();
		Assert.True(camSwitchNew.setupCamBool);
		Assert.False(camSwitchNew.closeCompCamBool || camSwitchNew.moveCamBool);
		camSwitchNew.setupCamBool = false;
		camSwitchNew.outCamBool = true;
		camSwitchNew.closeEvapCamBool = true;
		camSwitchNew.CamSwitch();
		Assert.True(camSwitchNew.outCamBool);
		Assert.False(camSwitchNew.closeEvapCamBool);
	}

	[Fact]
	public void ACloseUpWinsOverTheRoomViewAndTargetsShowOnlyInTheRoom()
	{
		MainScene s = MainSceneTests.Start(10);
		// The LookAtComponents target is absent from the move view and appears only after
		// outCamBool selects the room view. Clicking an evaporator close-up must enable that
		// camera and hide the target, even while outCamBool stays true.
		Assert.Null(GameObject.Find("LookAtComponents"));
		s.Click("LookAtComponents");
		Engine.Wait(1f);
		Assert.Equal(new[] { "move camera" }, Engine.EnabledCameras());
		camSwitchNew.moveCamBool = false;
		camSwitchNew.outCamBool = true;
		Engine.Wait(1f);
		Assert.NotNull(GameObject.Find("LookAtComponents"));
		s.Click("LookAtEvap");
		Engine.Wait(1f);
		Assert.True(camSwitchNew.outCamBool);
		Assert.Equal(new[] { "evaporator close-up camera" }, Engine.EnabledCameras());
		Assert.Null(GameObject.Find("LookAtComponents"));
	}

	[Fact]
	public void TestInTheSetupViewFinishesOnlyWithEveryPartInPlace()
	{
		MainSceneTests.Start(10);
		CameraRow(290);
		TestButton();
		Assert.True(Engine.Showed("label (250, 400, 200, 200) Finished!"));
		// Moving the compressor away must make the next test log "not finished" and drop the
		// earlier "Finished!" label.
		GameObject.Find("compressor").transform.localPosition = new Vector3(5f, 0f, -6f);
		Engine.Frame();
		TestButton();
		Assert.True(Engine.Showed("log not finished"));
		Engine.Frame();
		Assert.False(Engine.Showed("Finished!"));
	}

	[Theory]
	[InlineData(typeof(recposScript), "recBool", 0.8f, -3.3f, 0.8f, -3.5f)]
	[InlineData(typeof(condposScript), "conBool", 1.05f, -5.8f, 1.05f, -6f)]
	[InlineData(typeof(compposScript), "comBool", 4.5f, -6f, 4.39f, -6f)]
	[InlineData(typeof(maxflposScript), "maxBool", 3.05f, -3.3f, 3.05f, -3.5f)]
	[InlineData(typeof(exposScript), "expBool", 4.55f, -3.05f, 4.71f, -3.05f)]
	public void PositionZonesHoldOnlyStrictlyInside(Type script, string flag, float x, float z, float outX, float outZ)
	{
		// Each row gives a position where the flag must be raised and a second position where it
		// must drop. The flag lives on camSwitchNew, not on the position script, and its name is
		// passed as a string.
		Scene.New();
		GameObject part = Scene.Obj("part");
		Scene.Add(part, script);
		part.transform.localPosition = new Vector3(x, 5f, z);
		Engine.Frame();
		Assert.True((bool)typeof(camSwitchNew).GetField(flag).GetValue(null));
		part.transform.localPosition = new Vector3(outX, 0f, outZ);
		Engine.Frame();
		Assert.False((bool)typeof(camSwitchNew).GetField(flag).GetValue(null));
	}

	[Fact]
	public void OfflineViewsAndTestFollowTheOfflineToolbar()
	{
		Scene.New();
		Scene.Wire(Scene.With<camSwitchNewOff>("views"));
		Scene.With<GuiNewObjoffline>("gui");
		Engine.Wait(1f);
		CameraRow(620);
		Assert.Equal(new[] { "main camera", "closeCompCam", "closeENcompsetup" }, Engine.EnabledCameras());
		Assert.True(GuiNewObjoffline.roomCamSwitch);
		RoomButton();
		Assert.Equal(new[] { "main camera", "cameraroom" }, Engine.EnabledCameras());
		Assert.True(GameObject.Find("lookAtCold") != null);
		CameraRow(840);
		Assert.Equal(new[] { "main camera", "closeEvapCam" }, Engine.EnabledCameras());
		CameraRow(240);
		// Raising all five placement flags directly lets the offline test button report
		// "Finished!" without moving any parts.
		camSwitchNew.recBool = camSwitchNew.conBool = camSwitchNew.comBool = camSwitchNew.maxBool = camSwitchNew.expBool = true;
		TestButton();
		Assert.True(Engine.Showed("Finished!"));
	}

	[Fact]
	public void RoomSceneViewsFollowClicksAndReturnToTheRoom()
	{
		Scene.New();
		camSwitchRoom views = Scene.Wire(Scene.With<camSwitchRoom>("views"));
		// The switcher only answers clicks on layer 12, so both targets below are placed on that
		// layer.
		views.myCamCntrlLayerMask = 1 << 12;
		Scene.Part("LookInColdRoom", 300, 300, 12);
		Scene.Part("LookAtComponents", 400, 300, 12);
		Scene.With<GuiNewObj>("gui");
		Engine.Wait(1f);
		Engine.Click(300, 300);
		Engine.Wait(1f);
		Assert.Equal(new[] { "main camera", "cameracoldroom" }, Engine.EnabledCameras());
		Assert.True(camZoomlib.toggleVisBool);
		RoomButton();
		Assert.Equal(new[] { "main camera", "cameraroom" }, Engine.EnabledCameras());
		Engine.Click(400, 300);
		Engine.Wait(1f);
		Assert.Equal(new[] { "main camera", "camerasetup", "cameraENsetup" }, Engine.EnabledCameras());
		Assert.True(GuiNewObj.roomCamSwitch);
	}

	[Fact]
	public void TaskSceneStartsInTheRoomAndAppliesTheChosenView()
	{
		Scene.New();
		Scene.Wire(Scene.With<camSwitchTaskoff>("views"));
		Scene.With<GuiNewObjTaskoff>("gui");
		Engine.Frame();
		Engine.Wait(1f);
		// After one frame and a one-second wait, the task scene is expected to start in the room
		// view. The camera button at 290 then switches it to the cold-room camera.
		Assert.Equal(new[] { "main camera", "cameraroom" }, Engine.EnabledCameras());
		CameraRow(290);
		Assert.Equal(new[] { "main camera", "cameracoldroom" }, Engine.EnabledCameras());
	}
}
