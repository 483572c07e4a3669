/*
 * Builds the main scene and checks how clicks on its parts drive the thermometer, the gauge
 * needles, the switches, the wrenches and the camera views. Start makes the scene and runs one
 * frame, then sets the static fault number, the thermometer toggle and the reading, and waits a
 * second so the scene's timed checks pick them up. These values are static and outlive a test, so
 * each test sets them again through Start.
 */
using UnityEngine;
using Xunit;

/// <summary>The main scene as the example host builds it: thermometer, gauges, wrenches, views, toolbar.</summary>
public class MainSceneTests
{
	/// <summary>The main scene after its first timed checks, with the fault and the thermometer toggle set.</summary>
	internal static MainScene Start(int fault, bool therm = false)
	{
		MainScene s = new MainScene();
		Engine.Frame();
		GuiNewObj.faultNum = fault;
		GuiNewObj.thermBool = therm;
		// The reading starts at 20. The first label after a click shows 19.9c, one step toward the
		// fault's temperature.
		thermNew.thermCount = 20f;
		Engine.Wait(1f);
		return s;
	}

	[Fact]
	public void ThermometerShowsTheClickedPointAndStepsToTheFaultTemperature()
	{
		MainScene s = Start(1, true);
		s.Click("Pipe to Compressor");
		// The suction-side pipe is shown as Suction Line rather than by its tag. After 200 frames,
		// fault 1's reading has settled near 5.
		Assert.True(Engine.Showed("label (30, 425, 600, 40) Suction Line"));
		Assert.True(Engine.Showed("label (90, 375, 200, 200) 19.9c"));
		Engine.Frames(200);
		Assert.InRange(thermNew.thermCount, 4.9f, 5.1f);
		s.Click("Pipe to Condenser");
		Assert.True(Engine.Showed("label (30, 425, 600, 40) Pipe to Condenser"));
	}

	/// <summary>
	/// The columns give the fault, which red and which blue gauge object is active, whether the
	/// normal thermometer shows, and the receiver pipe's target temperature. Fault 6, for example,
	/// shows red gauge 5 and blue gauge 0, and gives 29.
	/// </summary>
	[Theory]
	[InlineData(1, 0, 0, false, 25f)]
	[InlineData(2, 0, 0, false, 34f)]
	[InlineData(6, 5, 0, false, 29f)]
	[InlineData(7, 7, 7, false, 25f)]
	[InlineData(9, 7, 7, false, 42f)]
	[InlineData(10, 0, 0, true, 29f)]
	public void BoolCheckMapsTheFaultToItsTableAndGauges(int fault, int red, int blue, bool normal, float receiver)
	{
		MainScene s = Start(fault);
		Assert.Equal(red == 0, s.therm.redGauge0.activeSelf);
		Assert.Equal(red == 5, s.therm.redGauge5.activeSelf);
		Assert.Equal(red == 7, s.therm.redGauge7.activeSelf);
		Assert.Equal(blue == 0, s.therm.blueGauge0.activeSelf);
		Assert.Equal(blue == 7, s.therm.blueGauge7.activeSelf);
		Assert.Equal(normal, s.therm.thermObjNRM.activeSelf);
		Assert.Equal(!normal, s.therm.thermObj10.activeSelf);
		s.Click("Pipe to Receiver");
		Assert.Equal(receiver, s.therm.thermGoal);
	}

	[Fact]
	public void OfflineSourceReadsTheOfflineFault()
	{
		MainScene s = Start(2);
		// With offFaultNum set, the fault is read from GuiNewObjoffline. Its fault 10 shows the
		// normal thermometer, which online fault 2 does not.
		thermNew.offFaultNum = true;
		GuiNewObjoffline.faultNum = 10;
		Engine.Wait(1f);
		Assert.True(s.therm.thermObjNRM.activeSelf);
	}

	[Fact]
	public void GoalPointsKeepTheirOwnNamesAndTemperatures()
	{
		MainScene s = Start(7, true);
		// A goal point reports its name without " Goal" and keeps its own temperature of -5.
		s.Click("Air off Evaporator Goal");
		Assert.Equal("Air off Evaporator", s.therm.objectHitter);
		Assert.Equal(-5f, s.therm.thermGoal);
	}

	[Fact]
	public void GaugeClicksDriveSwitchesMarkersKnobsPurgeAndZoom()
	{
		MainScene s = Start(10);
		// Each click flips the power switch between its up and down animations.
		s.Click("leftSidePowerSwitch");
		Assert.True(Engine.Showed("animation leftSidePowerSwitch plays up"));
		s.Click("leftSidePowerSwitch");
		Assert.True(Engine.Showed("animation leftSidePowerSwitch plays down"));
		s.Click("rednob");
		Engine.Frame();
		Assert.True(Scene.Lit("red knob ring"));
		s.gui.purgeBool = true;
		Engine.Wait(1f);
		s.Click("blueOn");
		Assert.True(Engine.Showed("Stage 2a"));
		Assert.True(Scene.Lit("blue hose on marker"));
		Assert.False(Scene.Lit("blue hose off marker"));
		// Zooming turns on only the blue gauge camera. A pipe click turns it off, and two more
		// zoom presses leave it off, since each press toggles it.
		s.Click("blueGaugeZoom");
		Assert.True(s.therm.cameraBlueGauge.enabled);
		Assert.False(s.therm.cameraRedGauge.enabled);
		s.Click("Pipe to Receiver");
		Assert.False(s.therm.cameraBlueGauge.enabled);
		s.Click("blueGaugeZoom");
		s.Click("blueGaugeZoom");
		Assert.False(s.therm.cameraBlueGauge.enabled);
	}

	[Fact]
	public void RecoveryUnitClicksReachTheRecoveryScript()
	{
		MainScene s = Start(10);
		s.recovery.purgeDoneBool = true;
		s.gui.touchBool = true;
		Engine.Wait(1f);
		s.Click("RecovToGauge");
		Assert.True(Engine.Showed("Stage 2 - Attach the Bottle"));
		s.Click("RecovBottleOn");
		Assert.True(Engine.Showed("Stage 3 - Open the lowside manifold valve"));
		// RecovPower at stage 3 is out of order and sends the recovery back to stage 1.
		s.Click("RecovPower");
		Assert.True(Engine.Showed("Stage 1 - Attach the Gauge Recovery Unit"));
	}

	[Fact]
	public void HoseAndWrenchLightMarkersNeedlesAndUnitLights()
	{
		MainScene s = Start(10);
		Assert.False(Scene.Lit("blue hose on marker"));
		Assert.True(Scene.Lit("blue hose off marker"));
		s.Click("blueOn");
		s.Click("openArrow2");
		Engine.Frame();
		Assert.True(Scene.Lit("blue hose on marker"));
		Assert.True(Scene.Lit("blue needle"));
		Assert.True(Scene.Lit("blue needle 7"));
		Assert.True(Scene.Lit("recovery unit blue light"));
		Assert.False(Scene.Lit("red needle"));
		// A second blueOn press disconnects the hose, and the next frame turns off the blue needle
		// and the unit's blue light.
		s.Click("blueOn");
		Engine.Frame();
		Assert.False(Scene.Lit("blue needle"));
		Assert.False(Scene.Lit("recovery unit blue light"));
	}

	[Fact]
	public void WrenchesAnimateAndOpenTheNeedlesWhenConnected()
	{
		MainScene s = Start(10);
		GameObject goal = Scene.Obj("goal wrench");
		// The goal wrench only answers clicks on layer 11, and its arrow is placed on that layer
		// at screen point (500, 150).
		goal.AddComponent<Animation>();
		goal.AddComponent<AnimateWrenchgoal>().myWrenchLayerMask = 1 << 11;
		Scene.Part("openArrowgoal", 500, 150, 11);
		// With no red hose on, the wrench still plays its animation, but the red needle stays off.
		s.Click("openArrow1");
		Assert.True(Engine.Showed("animation high side wrench plays open"));
		Engine.Frame();
		Assert.False(Scene.Lit("red needle"));
		s.Click("redOn");
		s.Click("redOngoal");
		s.Click("openArrow1");
		// Once both red hoses are on, opening both wrenches lights the red needles and the unit's
		// red light.
		Engine.Click(500, 150);
		Engine.Frame();
		Assert.True(Scene.Lit("red needle"));
		Assert.True(Scene.Lit("red needle 5"));
		Assert.True(Scene.Lit("goal red needle"));
		Assert.True(Scene.Lit("recovery unit red light"));
	}
}
