/*
 * Runs a seventeen-step recovery exercise as a state machine held in recovStage. Public handlers
 * for the scene's buttons, plus highSideCracked (called from AnimateWrench1), each move the stage
 * forward only when their control is the expected one for the current stage. Most handlers
 * otherwise reset to stage 1, and every handler at stage 17 ends the exercise after half a second.
 * Each frame, Update shows and hides scene objects to match the stage, and at stages 10 and 12 it
 * sets the Scales target weight that gates the next step. OnGUI prints the instruction for the
 * current stage.
 */
using UnityEngine;

public class RecoveryScript : MonoBehaviour {
	public GameObject gaugeYellowGroundObj;
	public GameObject bottleYellowGroundObj;
	public GameObject gaugeYellowConnectedObj;
	public GameObject bottleYellowConnectedObj;
	public GameObject recSwitchPurgeObj;
	public GameObject recSwitchLiquidObj;
	public GameObject recSwitchZeroObj;
	public GameObject recLightObj;
	public GameObject yellowGaugeTubes;
	public Transform GuiObj;
	public Transform thermObj;
	/// <summary>
	/// Cleared in Start and read by Update and OnGUI. The stage instructions appear only while it
	/// is true; otherwise OnGUI shows a warning in their place.
	/// </summary>
	public bool purgeDoneBool;
	/// <summary>
	/// Every handler checks this first, so presses while it is false change nothing. recovDoneCheck
	/// and both Close buttons clear it.
	/// </summary>
	public bool recovState;
	public AudioClip recovClip;
	public AudioClip purgeClip;
	public GUISkin customSkin;
	private bluehand jsScript1; 
	private bluehand7 jsScript2;
	private RecoveryUnitBlue jsScript3;
	/// <summary>
	/// Current step, from 1 to 17. The Update switch and the OnGUI labels both key off it, and 1
	/// also serves as the state after a wrong press or a finished run.
	/// </summary>
	private int recovStage = 1;
	// Use this for initialization
	void Start (){ 
		jsScript1 = GetComponent<bluehand>();
		jsScript2 = GetComponent<bluehand7>();
		jsScript3 = GetComponent<RecoveryUnitBlue>();
		purgeDoneBool = false;
		recovState = false;
		recovStage = 1;

	}
	
	// Update is called once per frame
	void Update () {

		// While the exercise runs after the purge, Update forces all eight thermNew flags on
		// thermObj true on every frame. Anything that clears them is therefore undone on the next
		// frame.
		if (purgeDoneBool && recovState) {
			thermNew script = thermObj.GetComponent<thermNew>();
			script.redOnBool = true;
			script.redOnBoolGoal = true;
			script.rednobBool = true;
			script.rednobGoalBool = true;
			script.blueOnBool = true;
			script.blueOnBoolGoal = true;
			script.bluenobBool = true;
			script.bluenobGoalBool = true;
		}
		// At stage 16 the same flags are forced even when purgeDoneBool is false.
		if (recovStage == 16 && recovState) {
			thermNew script = thermObj.GetComponent<thermNew>();
			script.redOnBool = true;
			script.redOnBoolGoal = true;
			script.rednobBool = true;
			script.rednobGoalBool = true;
			script.blueOnBool = true;
			script.blueOnBoolGoal = true;
			script.bluenobBool = true;
			script.bluenobGoalBool = true;
		}

		// The switch runs even while recovState is false, so after any reset the scene is laid out
		// for stage 1. Stages 3 to 10 share one layout; what tells them apart is which handler
		// advances each one.
		switch (recovStage)
		{
		case 1:
			gaugeYellowGroundObj.SetActive (true);
			bottleYellowGroundObj.SetActive (true);
			gaugeYellowConnectedObj.SetActive (false);
			bottleYellowConnectedObj.SetActive (false);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (true);
			break;
		case 2:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (true);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (false);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 3:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 4:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 5:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 6:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 7:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 8:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 9:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 10:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			// Setting the target here starts Scales moving from the default empty weight of 10.3
			// toward 13.3. At 0.01 per frame that takes a few hundred frames, and rednobPressed
			// accepts this stage only once gasWeight is above 12.8.
			Scales script = GetComponent<Scales>();
			script.targetWeight = 13.3f;
			break;
		// Stage 11 leaves recLightObj alone, so the light that turnOnLight switched on stays lit
		// for this stage only. Stage 12 hides it again.
		case 11:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (true);
			recSwitchZeroObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 12:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (true);
			recSwitchLiquidObj.SetActive (false);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			// Raises the target to 15.3, so RecovBottleBlueNobPressed needs gasWeight above 14.8
			// at this stage. No later stage changes this target.
			Scales script1 = GetComponent<Scales>();
			script1.targetWeight = 15.3f;
			break;
		case 13:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (true);
			recSwitchLiquidObj.SetActive (false);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 14:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (true);
			recSwitchLiquidObj.SetActive (false);
			recSwitchZeroObj.SetActive (false);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 15:
			gaugeYellowGroundObj.SetActive (false);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (true);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (false);
			recSwitchZeroObj.SetActive (true);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (false);
			break;
		case 16:
			// Stage 16 puts the gauge hose back on the ground while the bottle end stays
			// connected. Stage 17 then grounds both ends.
			gaugeYellowGroundObj.SetActive (true);
			bottleYellowGroundObj.SetActive (false);
			gaugeYellowConnectedObj.SetActive (false);
			bottleYellowConnectedObj.SetActive (true);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (false);
			recSwitchZeroObj.SetActive (true);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (true);
			break;
		case 17:
			gaugeYellowGroundObj.SetActive (true);
			bottleYellowGroundObj.SetActive (true);
			gaugeYellowConnectedObj.SetActive (false);
			bottleYellowConnectedObj.SetActive (false);
			recSwitchPurgeObj.SetActive (false);
			recSwitchLiquidObj.SetActive (false);
			recSwitchZeroObj.SetActive (true);
			recLightObj.SetActive (false);
			yellowGaugeTubes.SetActive (true);
			break;

		}
	
	}
	public void boolCheckInv()
	{

	}
	/// <summary>
	/// Moves stage 6 to 7. At stage 12 it does not advance directly; it only schedules turnOnLight,
	/// and only once the weight is within 0.5 of the target. A press at 12 before then falls
	/// through to the else branch and restarts the exercise at stage 1.
	/// </summary>
	public void RecovBottleBlueNobPressed()
	{
		if (recovState) {
			Scales script = GetComponent<Scales>();
			if (recovStage == 6) {
				recovStage = 7;
			}
				else if (recovStage == 12 && script.gasWeight > script.targetWeight - 0.5f)
			{
				// The stage changes only when turnOnLight runs 1.5 s later. turnOnLight checks the
				// stage again, so a reset in between leaves the light off.
				Invoke("turnOnLight", 1.5f);
			}
			else if(recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			else
			{
				recovStage = 1;
			}
		
	}
	}
	/// <summary>
	/// Handles stages 2, 4 and 16. Stage 4 also plays the purge clip before moving to 5.
	/// </summary>
	public void RecovBottleOnPressed()
	{
		if (recovState) {
			if (recovStage == 2) {
				recovStage = 3;
			}
				else if (recovStage == 4)
			{
				purgeNoise();
				recovStage = 5;
			}
			else if (recovStage == 16)
			{
				recovStage = 17;
			}
			else if (recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			else
			{
				recovStage = 1;
			}
		}
	}
	/// <summary>
	/// Moving from 9 to 10 plays the recovery sound; moving from 13 to 14 is silent.
	/// </summary>
	public void RecovPowerPressed()
	{
		if (recovState) {
			if (recovStage == 9) {
				recovNoise();
				recovStage = 10;
			}
				else if (recovStage == 13)
			{
				recovStage = 14;
			}
			else if(recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			
			else
			{
				recovStage = 1;
			}
		}
	}
	/// <summary>
	/// Moving from 11 to 12 plays the recovery sound and hides the light at once, without waiting
	/// for the next Update.
	/// </summary>
	public void RecovSwitchPressed()
	{
		if (recovState) {
			if (recovStage == 11) {
				recovNoise();
				recLightObj.SetActive (false);
				recovStage = 12;
			}
				else if (recovStage == 14)
			{
				recovStage = 15;
			}
			else if (recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			else
			{
				recovStage = 1;
			}
		}
	}
	/// <summary>
	/// Starts the sequence by moving 1 to 2. It is used again later to move 15 to 16.
	/// </summary>
	public void RecovToGaugePressed()
	{
		if (recovState) {
			if (recovStage == 1) {
				recovStage = 2;
			}
				else if (recovStage == 15)
			{
				recovStage = 16;
			}
			else if (recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			else
			{
				recovStage = 1;
			}
		}
	}
	/// <summary>
	/// The same control advances two stages: 3 to 4 and 5 to 6.
	/// </summary>
	public void bluenobPressed()
	{
		if (recovState) {
			if (recovStage == 3) {
				recovStage = 4;
			}
				else if (recovStage == 5)
			{
				recovStage = 6;
			}
			else if (recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			else
			{
				recovStage = 1;
			}
		}
	}
	public void rednobPressed()
	{
		// Scales is looked up before the recovState check, so GetComponent runs even when the
		// exercise is inactive.
		Scales script = GetComponent<Scales>();
		if (recovState) {
			if (recovStage == 7) {
				recovStage = 8;
			}
				else if (recovStage == 10 && script.gasWeight > script.targetWeight - 0.5f)
			{
				// A press at stage 10 with the weight still at, say, 12.5 is not above 13.3 − 0.5
				// = 12.8. It skips this branch and resets the exercise to stage 1.
				Invoke("turnOnLight", 1.5f);
			}
			else if(recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			else
			{
				recovStage = 1;
			}
		
	}
	}
	/// <summary>
	/// Unlike the other handlers, a call at the wrong stage leaves recovStage unchanged instead of
	/// resetting it to 1.
	/// </summary>
	public void highSideCracked()
	{
		if(recovState) {
			if (recovStage == 8)
			{
				recovStage = 9;
			}
			else if(recovStage == 17)
			{
				Invoke("recovDoneCheck", 0.5f);
			}
			
		}
	}
	/// <summary>
	/// Ends the exercise half a second after a stage 17 press. It clears recovState, returns to
	/// stage 1, and clears touchBool on the GuiNewObj of GuiObj, just as the Close button does.
	/// </summary>
	void recovDoneCheck()
	{
		recovState = false;
		recovStage = 1;
		GuiNewObj script = GuiObj.GetComponent<GuiNewObj>();
		script.touchBool = false;
	}
	void recovNoise ()
	{
		audio.PlayOneShot(recovClip);
	}
	void purgeNoise()
	{
		audio.PlayOneShot(purgeClip);
	}
	/// <summary>
	/// Acts only if the stage is still 10 or 12 when the delay expires, switching the light on and
	/// moving to 11 or 13.
	/// </summary>
	void turnOnLight()
	{
		if (recovStage == 10) {
			recLightObj.SetActive (true);
			recovStage = 11;
		}
			else if (recovStage == 12)
		{
			recLightObj.SetActive (true);
			recovStage = 13;
		}

	}
	void OnGUI(){
		GUI.skin = customSkin;
	// Both flags are needed for the instructions. With recovState set but purgeDoneBool false, the
	// else branch shows a warning and its own Close button instead.
	if (recovState && purgeDoneBool) {
				
				// The box and every label share one 200 by 60 rectangle, 65 pixels above the
				// bottom edge of the screen.
				GUI.Box (new Rect (160, Screen.height - 65, 200, 60), string.Empty);

			if(recovStage == 1)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 1 - Attach the Gauge Recovery Unit (left side connection)");
				}
			if(recovStage == 2)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 2 - Attach the Bottle (to the low side connection on the bottle)");
				}
			if(recovStage == 3)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 3 - Open the lowside manifold valve");
				}
			if(recovStage == 4)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 4 - Slightly loosen the hose going into the bottle");
				}
			if(recovStage == 5)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 5 - Close the lowside manifold valve");
				}
			if(recovStage == 6)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 6 - Open the bottle lowside valve");
				}
			if(recovStage == 7)
				{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 7 - Open the highside manifold valve");
				}
			if(recovStage == 8)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 8 - Open the highside service valve");
			}
			if(recovStage == 9)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 9 - Turn on the Recovery Unit power");
			}
			if(recovStage == 10)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 10 - Close the highside manifold valve when the bottle stops gaining weight");
			}
			if(recovStage == 11)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 11 - Switch the Recovery Unit to Purge");
			}
			if(recovStage == 12)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 12 - Wait for the remaining weight then close the lowside bottle valve");
			}
			if(recovStage == 13)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 13 - Turn off the Recovery Unit power");
			}
			if(recovStage == 14)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 14 - Switch the Recovery Unit to 0");
			}
			if(recovStage == 15)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 15 - Remove the gauge from the Recvoery Unit");
			}
			if(recovStage == 16)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 16 - Remove the hose from the bottle");
			}
			if(recovStage == 17)
			{
				GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "Stage 17 - recovery is complete");
				// Close ends the exercise immediately, with the same three resets that
				// recovDoneCheck makes after its delay.
				if (GUI.Button (new Rect (370, Screen.height - 140, 100, 45), "Close")) {
					GuiNewObj script = GuiObj.GetComponent<GuiNewObj>();
					script.touchBool = false;
					recovState = false;
					recovStage = 1;
				}
			}
				}

		else if (recovState && !purgeDoneBool)
		{
			GUI.Box (new Rect (160, Screen.height - 65, 200, 60), string.Empty);
			GUI.Label (new Rect (160, Screen.height - 65, 200, 60), "You must purge and attach the gauges");
			if (GUI.Button (new Rect (370, Screen.height - 140, 100, 45), "Close")) {
				GuiNewObj script = GuiObj.GetComponent<GuiNewObj>();
				script.touchBool = false;
				recovState = false;
				recovStage = 1;
			}
		}
	}
}
