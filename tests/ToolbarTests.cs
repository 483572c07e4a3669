/*
 * Tests the toolbars by clicking GUI coordinates. Row opens a dropdown in the top band at y 42 and
 * then presses a button in its row at y 97. The toolbars are checked through the static flags they
 * raise, the labels they draw and the set of enabled cameras.
 */
using UnityEngine;
using Xunit;

/// <summary>The toolbars of the main, offline and task scenes, and the info labels.</summary>
public class ToolbarTests
{
	/// <summary>Opens a toolbar's dropdown and presses a button in its row.</summary>
	static void Row(float dropdownX, float buttonX)
	{
		Scene.ClickGui(dropdownX, 42);
		Scene.ClickGui(buttonX, 97);
	}

	[Fact]
	public void MainToolbarPicksAFaultAndStartsThermometerPurgeRecoveryAndViews()
	{
		// faultNum is expected to be chosen somewhere from 1 to 10 on the first frame. The two
		// rows then press the thermometer and purge buttons, and a second purge press ends purging
		// before recovery is started.
		MainScene s = new MainScene();
		Engine.Frame();
		Assert.InRange(GuiNewObj.faultNum, 1, 10);
		Row(316, 170);
		Row(316, 280);
		Engine.Wait(1f);
		Assert.True(thermNew.tempBool);
		Assert.True(s.purge.purgeState);
		Assert.True(Engine.Showed("Stage 1 - Attach the Gauge to the low side"));
		Row(316, 280);
		Row(316, 390);
		Engine.Wait(1f);
		Assert.False(s.purge.purgeState);
		Assert.True(s.recovery.recovState);
		Assert.True(s.scales.scalesBool);
		Assert.True(Engine.Showed("tar weight = 10.3"));
		// The view dropdown at x 70 is expected to leave only the lib camera enabled.
		Row(70, 510);
		Engine.Wait(1f);
		Assert.Equal(new[] { "lib camera" }, Engine.EnabledCameras());
	}

	[Fact]
	public void OfflineToolbarMakesTheThermometerReadItsFault()
	{
		Scene.New();
		thermNew therm = Scene.Wire(Scene.With<thermNew>("thermometer"));
		Scene.With<GuiNewObjoffline>("gui");
		Engine.Frame();
		Assert.InRange(GuiNewObjoffline.faultNum, 1, 10);
		// Setting the offline and main fault numbers to different values checks that the
		// thermometer follows the offline toolbar's number.
		GuiNewObjoffline.faultNum = 10;
		GuiNewObj.faultNum = 1;
		Row(316, 170);
		Engine.Wait(1f);
		Assert.True(therm.thermObjNRM.activeSelf);
		Assert.True(thermNew.tempBool);
		Assert.True(Engine.Showed("label (-43, 330, 400, 400)"));
	}

	/// <summary>
	/// Builds the task scene with its view switcher, toolbar and info labels, then runs one frame.
	/// </summary>
	static void TaskScene()
	{
		Scene.New();
		Scene.Wire(Scene.With<camSwitchTaskoff>("views"));
		Scene.With<GuiNewObjTaskoff>("gui");
		Scene.With<Labels>("labels");
		Engine.Frame();
	}

	[Fact]
	public void TaskToolbarPassesItsToolsMenuAndViewsOn()
	{
		TaskScene();
		// The button at 844 in the right-hand dropdown turns on full screen. The button at 954 in
		// the same dropdown requests level 0.
		Row(954, 844);
		Assert.True(Screen.fullScreen);
		Row(316, 170);
		Row(316, 280);
		Engine.Wait(1f);
		Assert.True(thermNew.tempBool && thermNew1test.tempBool && thermNew5test.tempBool && thermNewNoFault.tempBool);
		Assert.True(thermNew7test.tempBool);
		Assert.True(wrenchUseScript.wrenchUse);
		Row(70, 400);
		Assert.True(camSwitchTaskoff.evapCamBool);
		Assert.False(camSwitchTaskoff.roomCamBool);
		// Pressing the thermometer button again is expected to clear tempBool on every
		// thermometer.
		Row(316, 170);
		Engine.Wait(1f);
		Assert.False(thermNew7test.tempBool || thermNew.tempBool);
		Row(954, 954);
		Assert.Equal(0, Engine.LevelRequested);
	}

	[Fact]
	public void DropdownsCloseBelowTheTopBand()
	{
		TaskScene();
		// The open dropdown must stay open with the mouse at height - 160 and close at height -
		// 161, one pixel lower.
		Scene.ClickGui(316, 42);
		Engine.MouseAt(316, Screen.height - 160);
		Engine.Frame();
		Assert.True(Engine.Showed("button (230, 75, 100, 45) valve"));
		Engine.MouseAt(316, Screen.height - 161);
		Engine.Frame();
		Assert.False(GuiNewObjTaskoff.toolBool);
		Assert.False(Engine.Showed("valve"));
		// Opening the tool dropdown after the camera dropdown must leave only the tool dropdown
		// open.
		Scene.ClickGui(70, 42);
		Scene.ClickGui(316, 42);
		Assert.True(GuiNewObjTaskoff.toolBool);
		Assert.False(GuiNewObjTaskoff.cameraBool);
	}

	[Fact]
	public void InfoShowsTheNameOfTheClickedPart()
	{
		TaskScene();
		Scene.Part("Condenser", 300, 300);
		// While InfoUse is on, a click on a part is expected to show its name. Turning it off
		// clears infoThis and the label, and later clicks leave InfoBool false.
		Row(708, 762);
		Assert.True(Labels.InfoUse);
		Engine.Click(300, 300);
		Engine.Frame();
		Assert.True(Engine.Showed("label (712, 130, 200, 45) Condenser"));
		Row(708, 762);
		Engine.Frame();
		Assert.False(Labels.InfoUse);
		Assert.Equal("", Labels.infoThis);
		Assert.False(Engine.Showed("Condenser"));
		Engine.Click(300, 300);
		Assert.False(Labels.InfoBool);
	}
}
