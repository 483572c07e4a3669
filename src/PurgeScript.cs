/*
 * Runs a guided purge procedure as a nine-step sequence. Once another object sets purgeState, the
 * public press handlers advance purgeStage only on the expected control and drop it back to 1 on
 * any other. Each frame, Update forces the thermostat flags on thermObj's thermNew to match the
 * stage, and OnGUI shows that stage's instruction. A press at stage 9, or the Close button, ends
 * the run through purgeDoneCheck, which notifies GuiObj and recovObj and resets the state.
 */
using UnityEngine;

public class PurgeScript : MonoBehaviour {

	
//control flow variables from GUI, Purge Button()
	public Transform GuiObj;
	
	//MAIN needed stage 1
	public Transform thermObj;
	
	//MAIN needed stage 9
	public Transform recovObj;
	
	/// <summary>
	/// Set true from outside to start a run; every handler and the on-screen text ignore input
	/// while it is false, and purgeDoneCheck clears it.
	/// </summary>
	public bool purgeState = false;
	/// <summary>
	/// Current step, 1 to 9; the shown text numbers differ: 2 and 3 display as 2a and 2b, and from
	/// 4 on value n displays as stage n-1.
	/// </summary>
	private int purgeStage = 1;
   

	public LayerMask myThermLayerMask; 
	public LayerMask myGaugeLayerMask;	
	
	public AudioClip purgeClip;
	public GUISkin customSkin;
	
	//on/off/dir/goal variables for therm
	private bluehand jsScript1;
	private bluehand7 jsScript2;
	private RecoveryUnitBlue jsScript3;
    
	// Use this for initialization
	void Start () 
	{
		jsScript1 	= GetComponent<bluehand>();
		jsScript2 	= GetComponent<bluehand7>();
		jsScript3 	= GetComponent<RecoveryUnitBlue>();

		purgeState 	= false;
		purgeStage 	= 1;
	}
	
	// Update is called once per frame
	void Update () 
	{ 
		// While purging at stage 1, every thermostat flag is forced off each frame, so any flag
		// turned on elsewhere is undone until the stage advances.
		if((purgeStage == 1) && purgeState == true)
		{
			//turn off all thermostats needed for stages 2-9 
			thermNew jsScript = thermObj.GetComponent<thermNew>();
			jsScript.redOnBool 		= false;
			jsScript.redOnBoolGoal 		= false;
			jsScript.rednobBool 		= false;
			jsScript.rednobGoalBool 	= false;
			jsScript.blueOnBool 		= false;
			jsScript.blueOnBoolGoal 	= false;
			jsScript.bluenobBool 		= false;
			jsScript.bluenobGoalBool 	= false;
		}

		//turn on redOn thermostat
		if(purgeStage == 7)
		{
			// Stage 7 is tested without purgeState, but only a handler running while purging can
			// set stage 7, and purgeDoneCheck resets the stage to 1.
			thermNew jsScript = thermObj.GetComponent<thermNew>();
			jsScript.redOnBoolGoal = true;
			jsScript.redOnBool = true;
		}
		
		//all thermostats back on	
		if((purgeStage == 9) && purgeState == true)
		{
			// Held on each frame until purgeDoneCheck moves the stage back to 1.
			thermNew jsScript 	= thermObj.GetComponent<thermNew>();
			jsScript.redOnBool 		= true;
			jsScript.redOnBoolGoal 		= true;
			jsScript.rednobBool 		= true;
			jsScript.rednobGoalBool 	= true;
			jsScript.blueOnBool 		= true;
			jsScript.blueOnBoolGoal 	= true;
			jsScript.bluenobBool 		= true;
			jsScript.bluenobGoalBool 	= true;
		}
	}//end update
	
	public void boolCheckInv()
	{
	}//end boolCheckInv
	
	/// <summary>
	/// Same transitions as blueOnPressed: stage 1 moves to 2, stage 9 schedules purgeDoneCheck half
	/// a second later, any other stage restarts at 1.
	/// </summary>
	public void blueOnGoalPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 1)
			purgeStage = 2;
			
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);
			
			else
			purgeStage = 1;//from wrong selection
		}//end local
	}//end blueOnGoalPressed
	
	/// <summary>
	/// Unlike redOnPressed, stage 2 jumps straight to 4, skipping stage 3; at stage 6 it sets the
	/// red goal flag, plays the purge sound and moves to 7.
	/// </summary>
	public void redOnGoalPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 2)
			purgeStage = 4;
				
			else if(purgeStage == 6)
			{
				thermNew jsScript = thermObj.GetComponent<thermNew>();
				jsScript.redOnBoolGoal = true;
				purgeNoise();
				purgeStage = 7;
			}//end if 6
			
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}//end local
	}//end function

	/// <summary>
	/// Valid only at stage 3 (shown as 2b), moving to 4.
	/// </summary>
	public void lowSideCracked()
	{
		if(purgeState == true)
		{
			if(purgeStage == 3)
			purgeStage = 4;
				
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}//end local
	}//end function
		
		
		
		
	public void blueOnPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 1)
			purgeStage = 2;
			
			//all thermostats on
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}
	}
	
	public void redOnPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 2)
			purgeStage = 3;
				
			else if(purgeStage == 6)
			{
				thermNew jsScript = thermObj.GetComponent<thermNew>();
				jsScript.redOnBoolGoal = true;
				purgeNoise();
				purgeStage = 7;
			}
			
			//all thermostats on
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}
	}
	
	/// <summary>
	/// The blue knob is expected twice: at 4 it moves to 5 and at 7 to 8.
	/// </summary>
	public void bluenobPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 4)
			purgeStage = 5;
		
			else if(purgeStage == 7)
			purgeStage = 8;
			
			//all thermostats on
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}
	}
		
	public void bluenobgoalPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 4)
			purgeStage = 5;
			
			else if(purgeStage == 7)
			purgeStage = 8;
			
			//all thermostats on
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}
	}
	
	/// <summary>
	/// Only one branch runs per press, so a press at 8 just moves to 9; the next press schedules
	/// the finish.
	/// </summary>
	public void rednobPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 5)
			purgeStage = 6;
		
			else if(purgeStage == 8)
			purgeStage = 9;
			
			//all thermostats on
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}
	}	
	
	public void rednobgoalPressed()
	{
		if(purgeState == true)
		{
			if(purgeStage == 5)
			purgeStage = 6;
			
			else if(purgeStage == 8)
			purgeStage = 9;

			//all thermostats on
			else if(purgeStage == 9)
			Invoke("purgeDoneCheck", .5f);

			else
			purgeStage = 1;//from wrong selection
		}
	}
	
	
	
	//This is audio
	private void purgeNoise()
	{
		audio.PlayOneShot(purgeClip);
	}//end purgeNoise
	
	private void OnGUI()
	{
		 GUI.skin = customSkin;
		
		if(purgeState == true)
		{
			// Box and label share one rect 160 pixels from the left and 65 above the bottom, so
			// the text sits on the box.
			GUI.Box(new Rect (160, Screen.height - 65,200,60), string.Empty);
			
			if(purgeStage == 1)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 1 - Attach the Gauge to the low side service valve or the shrader on the suction line");
			
			if(purgeStage == 2)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 2a - Attach the Gauge to the high side service valve");
			
			if(purgeStage == 3)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 2b - Crack the lowside service valve");
			
			if(purgeStage == 4)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 3 - Open the lowside manifold valve");
		
			if(purgeStage == 5)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 4 -Open the highside manifold valve");

			if(purgeStage == 6)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 5 - Slightly loosen the high side gauge hose at the service valve");		
			
			if(purgeStage == 7)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 6 - Close the lowside manifold valve");

			if(purgeStage == 8)
			GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 7 - Close the highside manifold valve");				
			
			if(purgeStage == 9)
			{ 
				GUI.Label(new Rect (160, Screen.height - 65,200,60), "Stage 8 - Purge is complete");
			
				// Ends the run at once, without the half-second delay the press handlers use.
				if(GUI.Button(new Rect(370, Screen.height - 140, 100, 45), "Close"))
				{purgeDoneCheck();}
				
			}//end if stageEight
			
			
			
		}//end if state
		
		
	}//end ongui
	
	private void purgeDoneCheck()
	{
		// Presses at stage 9 schedule this call; once the purge ends, none may follow at stage 1.
		CancelInvoke("purgeDoneCheck");
		GuiNewObj jsScript 		= GuiObj.GetComponent<GuiNewObj>();
		jsScript.purgeBool 		= false;
		
		thermNew jsScript2 		= thermObj.GetComponent<thermNew>();
		// Reached at stage 9, all thermostat flags are left on; from any other stage every flag is
		// turned off.
		if(purgeStage == 9)
		{
			jsScript2.redOnBool 		= true;
			jsScript2.redOnBoolGoal 		= true;
			jsScript2.rednobBool 		= true;
			jsScript2.rednobGoalBool 	= true;
			jsScript2.blueOnBool 		= true;
			jsScript2.blueOnBoolGoal 		= true;
			jsScript2.bluenobBool 		= true;
			jsScript2.bluenobGoalBool 	= true;
		}
		else 
		{
			jsScript2.redOnBool 		= false;
			jsScript2.redOnBoolGoal 		= false;
			jsScript2.rednobBool 		= false;
			jsScript2.rednobGoalBool 	= false;
			jsScript2.blueOnBool 		= false;
			jsScript2.blueOnBoolGoal 		= false;
			jsScript2.bluenobBool 		= false;
			jsScript2.bluenobGoalBool 	= false;
		}
		
		// Set whatever the stage, so the recovery object hears of every ended run.
		RecoveryScript jsScript3 = recovObj.GetComponent<RecoveryScript>();
		jsScript3.purgeDoneBool = true;
		
		// With purgeState false, Update's stage 1 block stays inactive until the next run starts.
		purgeState = false;
		purgeStage = 1;
	}
}//end class
