/*
 * Drives the purge and recovery exercises of the main scene by clicking tagged parts in order,
 * checking after each press which stage text was recorded and which flags changed, and checks the
 * bottle scale on its own. Purging and Recovering set the flag that opens an exercise on a started
 * scene, then wait one second before any click so the scene has acted on it. Recovering then
 * replays the first presses of RecoveryPath, so a test can begin at a given stage.
 */
using UnityEngine;
using Xunit;

/// <summary>The purge and recovery exercises and the bottle scale, driven by clicks in the main scene.</summary>
public class ExerciseTests
{
	/// <summary>The presses that take the purge from stage 1 to stage 9, as the trainee clicks them.</summary>
	static readonly string[] PurgePath = { "blueOn", "redOn", "openArrow2", "bluenob", "rednob", "redOn", "bluenob", "rednob" };
	/// <summary>The presses that take the recovery from stage 1 to stage 10.</summary>
	static readonly string[] RecoveryPath = { "RecovToGauge", "RecovBottleOn", "bluenob", "RecovBottleOn", "bluenob", "RecovBottleBluenob", "rednob", "openArrow1", "RecovPower" };

	static MainScene Purging()
	{
		MainScene s = MainSceneTests.Start(10);
		s.gui.purgeBool = true;
		Engine.Wait(1f);
		return s;
	}

	/// <summary>
	/// Replaying n presses leaves the recovery at stage n + 1; Recovering(1) stops at stage 2, and
	/// all nine presses reach stage 10. purgeDoneBool is set first because without it the recovery
	/// shows a notice instead of stage 1.
	/// </summary>
	static MainScene Recovering(int presses)
	{
		MainScene s = MainSceneTests.Start(10);
		s.recovery.purgeDoneBool = true;
		s.gui.touchBool = true;
		Engine.Wait(1f);
		for (int i = 0; i < presses; i++) s.Click(RecoveryPath[i]);
		return s;
	}

	/// <summary>
	/// ClickGui takes a GUI y counted from the top, so this point is 118 pixels up from the bottom;
	/// on the 768-pixel screen it is GUI y 650.
	/// </summary>
	static void CloseButton()
	{
		Scene.ClickGui(420, Screen.height - 118);
	}

	[Fact]
	public void PurgeRunsItsNineStagesAndCloseHandsOverToRecovery()
	{
		MainScene s = Purging();
		Assert.True(Engine.Showed("Stage 1 - Attach the Gauge to the low side"));
		// shown[i] is the text expected after PurgePath[i]. The sixth press (i = 5, the second
		// redOn) reaches Stage 7, and only that press's frame records the purge sound.
		string[] shown = { "Stage 2a", "Stage 2b", "Stage 3 -", "Stage 4 -", "Stage 5 -", "Stage 6 -", "Stage 7 -", "Stage 8 - Purge is complete" };
		for (int i = 0; i < PurgePath.Length; i++)
		{
			s.Click(PurgePath[i]);
			Assert.True(Engine.Showed(shown[i]), shown[i]);
			Assert.Equal(i == 5, Engine.Showed("sound purge plays purge"));
		}
		CloseButton();
		Assert.True(s.recovery.purgeDoneBool);
		Assert.False(s.gui.purgeBool);
		Assert.False(s.purge.purgeState);
		Assert.True(s.therm.redOnBool && s.therm.bluenobGoalBool);
		// One frame after the close, no stage text is recorded, so the purge window is no longer
		// drawn.
		Engine.Frame();
		Assert.False(Engine.Showed("Stage"));
	}

	[Fact]
	public void PurgeGoesBackToStageOneOnAWrongPressAndTakesTheGoalPath()
	{
		MainScene s = Purging();
		// At stage 2a a bluenob press is out of order, so the purge drops back to stage 1.
		// blueOnBool is only cleared after the next frame.
		s.Click("blueOn");
		s.Click("bluenob");
		Assert.True(Engine.Showed("Stage 1 -"));
		Engine.Frame();
		Assert.False(s.therm.blueOnBool);
		s.Click("blueOngoal");
		s.Click("redOngoal");
		Assert.True(Engine.Showed("Stage 3 - Open the lowside manifold valve"));
	}

	[Fact]
	public void AnyPressAtTheLastPurgeStageEndsItHalfASecondLater()
	{
		MainScene s = Purging();
		foreach (string tag in PurgePath) s.Click(tag);
		// Any press at the last stage ends the purge. The purge stays open at once, closes half a
		// second later, and sets the therm flags after another half second.
		s.Click("blueOn");
		s.Click("redOn");
		Assert.True(s.purge.purgeState);
		Engine.Wait(0.5f);
		Assert.False(s.purge.purgeState);
		Assert.True(s.recovery.purgeDoneBool);
		Engine.Wait(0.5f);
		Assert.True(s.therm.rednobBool && s.therm.bluenobGoalBool);
	}

	[Fact]
	public void RecoveryRunsItsSeventeenStagesAfterAPurge()
	{
		MainScene s = Recovering(0);
		Assert.True(Engine.Showed("tar weight = 10.3"));
		Assert.True(Engine.Showed("Stage 1 - Attach the Gauge Recovery Unit"));
		for (int i = 0; i < RecoveryPath.Length; i++)
		{
			s.Click(RecoveryPath[i]);
			Assert.True(Engine.Showed("Stage " + (i + 2) + " -"), RecoveryPath[i]);
		}
		// Stage 10 starts the recovery unit's sound and connects the gauge's yellow hose.
		Assert.True(Engine.Showed("sound recovery unit plays recovery"));
		Assert.True(GameObject.Find("gauge yellow hose connected") != null);
		// The six-second waits let the weight reach the level each light needs; the light follows
		// the press 1.5 seconds later.
		Engine.Wait(6f);
		s.Click("rednob");
		Engine.Wait(1.5f);
		Assert.True(Engine.Showed("Stage 11 -"));
		Assert.NotNull(GameObject.Find("unit light"));
		s.Click("RecovSwitch");
		Assert.True(Engine.Showed("Stage 12 -"));
		Engine.Wait(6f);
		s.Click("RecovBottleBluenob");
		Engine.Wait(1.5f);
		Assert.True(Engine.Showed("Stage 13 -"));
		// After the second light the scale's weight is about 15.3.
		Assert.InRange(s.scales.gasWeight, 14.8f, 15.31f);
		// These four presses take the recovery from stage 13 to stage 17.
		foreach (string tag in new[] { "RecovPower", "RecovSwitch", "RecovToGauge", "RecovBottleOn" }) s.Click(tag);
		Assert.True(Engine.Showed("Stage 17 - recovery is complete"));
		Assert.NotNull(GameObject.Find("bottle yellow hose on the ground"));
		// A power press at stage 17 closes the recovery half a second later.
		s.Click("RecovPower");
		Engine.Wait(0.5f);
		Assert.False(s.gui.touchBool);
		Assert.False(s.recovery.recovState);
	}

	[Fact]
	public void RecoveryWithoutAPurgeShowsTheNoticeAndItsClose()
	{
		MainScene s = MainSceneTests.Start(10);
		s.gui.touchBool = true;
		Engine.Wait(1f);
		Assert.True(Engine.Showed("You must purge and attach the gauges"));
		// With the notice up, RecovToGauge starts no stage; its close clears touchBool, and a
		// second opening after a purge begins at stage 1.
		s.Click("RecovToGauge");
		CloseButton();
		Assert.False(s.gui.touchBool);
		Assert.False(s.recovery.recovState);
		s.recovery.purgeDoneBool = true;
		s.gui.touchBool = true;
		Engine.Wait(1f);
		Assert.True(Engine.Showed("Stage 1 -"));
	}

	[Fact]
	public void RecoveryWaitsForTheWeightBeforeEachLight()
	{
		MainScene s = Recovering(RecoveryPath.Length);
		// Pressing rednob before the weight has risen sends the recovery back to stage 1. The same
		// holds for RecovBottleBluenob pressed straight after stage 12.
		s.Click("rednob");
		Assert.True(Engine.Showed("Stage 1 -"));
		s = Recovering(RecoveryPath.Length);
		Engine.Wait(6f);
		s.Click("rednob");
		Engine.Wait(1.5f);
		s.Click("RecovSwitch");
		s.Click("RecovBottleBluenob");
		Assert.True(Engine.Showed("Stage 1 -"));
	}

	[Fact]
	public void DelayedLightRechecksItsStage()
	{
		MainScene s = Recovering(RecoveryPath.Length);
		Engine.Wait(6f);
		s.Click("rednob");
		// The light is still pending when the reset to stage 1 happens. When its 1.5 seconds are
		// up it checks the stage again, so no unit light appears.
		s.Click("RecovToGauge");
		Engine.Wait(1.5f);
		Assert.True(Engine.Showed("Stage 1 -"));
		Assert.Null(GameObject.Find("unit light"));
	}

	[Fact]
	public void HighSideCrackedLeavesAWrongStageAlone()
	{
		MainScene s = Recovering(1);
		// At stage 2 openArrow1 is ignored rather than treated as a wrong press.
		s.Click("openArrow1");
		Assert.True(Engine.Showed("Stage 2 -"));
	}

	[Fact]
	public void ScaleStepsToTheTargetAndShowsTareAndWeight()
	{
		Scene.New();
		Scales scales = Scene.With<Scales>();
		// The tare is set before the first frame. The asserts expect the weight to rise about 0.01
		// per frame from 11.2: ten frames reach 11.3, and the next sixty stop at the 11.7 target
		// instead of going past it.
		scales.emptyBottleWeight = 11.2f;
		Engine.Frame();
		scales.scalesBool = true;
		scales.targetWeight = 11.7f;
		Engine.Frames(10);
		Assert.InRange(scales.gasWeight, 11.29f, 11.31f);
		// The weight label is drawn 32 pixels below the tare label, with one decimal.
		Assert.True(Engine.Showed("label (877, 380, 200, 200) tar weight = 11.2"));
		Assert.True(Engine.Showed("label (877, 412, 200, 200) 11.3"));
		Engine.Frames(60);
		Assert.InRange(scales.gasWeight, 11.69f, 11.71f);
	}
}
