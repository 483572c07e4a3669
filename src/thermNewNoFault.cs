/*
 * Runs a clickable thermometer and two gauges. A left click casts one ray from the main camera
 * into the thermometer layers, where the hit's tag sets a target temperature and a label. A second
 * ray into the gauge layers toggles the red or blue gauge or its zoom camera. The reading moves
 * 0.1 toward the target each frame, and the gauge states are written into static flags of the
 * valve, redhand5, bluehand, wrench and recovery-unit scripts. OnGUI shows the readout only while
 * the static tempBool is true.
 */
using UnityEngine;

public class thermNewNoFault : MonoBehaviour {
	public Texture aTexture; 
	public GUISkin customSkin;
	public GUISkin customSkin1; 
	public GUISkin customSkin2; 
	public string thermCountPrint;
	public string objectHitter;
	public LayerMask myThermLayerMask;
	public LayerMask myGaugeLayerMask;
	/// <summary>
	/// Static and shared by all instances. Start clears it and this class never sets it, so the box
	/// appears only when other code sets it true.
	/// </summary>
	public static bool tempBool = false;           //show temp box
	public Camera cameraBlueGauge;
	public Camera cameraRedGauge;
	/// <summary>
	/// Static zoom flags. Update leaves at most one of them true, with blue preferred, and enables
	/// only the matching camera.
	/// </summary>
	public static bool zoomBlueBool = false;
	public static bool zoomRedBool = false;
	public static bool redOnBool = false;
	public static bool blueOnBool = false;
	rednob jsScript1;
	bluenob jsScript2;
	redhand5 jsScript3;
	bluehand jsScript4;
	RecoveryUnitRed jsScript5;
	RecoveryUnitBlue jsScript6;
	/// <summary>
	/// Static reading starting at 20.2. Start leaves it unchanged, so any later instance in the
	/// same run sees the last value.
	/// </summary>
	public static float thermCount = 20.2F;
	/// <summary>
	/// The per-instance target for the reading. Only thermometer hits with one of the tags below
	/// change it.
	/// </summary>
	public float thermGoal = 20.0F;
	
	void  Awake (){
		jsScript1 = GetComponent<rednob>();
		jsScript2 = GetComponent<bluenob>();
		jsScript3 = GetComponent<redhand5>();
		jsScript4 = GetComponent<bluehand>();
		jsScript5 = GetComponent<RecoveryUnitRed>();
		jsScript6 = GetComponent<RecoveryUnitBlue>();
	}
	
	void Start (){
		zoomRedBool = false;
		zoomBlueBool = false;
		cameraBlueGauge.enabled = false;       //disable blue camera
		cameraRedGauge.enabled = false;        //disable red camera
		redOnBool = false;
		blueOnBool = false;
		tempBool = false;
	}
	
	void Update (){
		// The ray is built every frame but is cast only when the left button is pressed.
		Ray aRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit aHit;
		// With no braces, this if guards just the raycast below. It reaches 10000 units against
		// myThermLayerMask.
		if (Input.GetMouseButtonDown(0) )
			if( Physics.Raycast(aRay, out aHit,10000, myThermLayerMask) )
			{ 
			Debug.Log("You hit: " + aHit.collider.gameObject);	
			// The tag is the default label, and some branches rename it. An unlisted tag shows as
			// itself and leaves the goal unchanged. For example, Air off Evaporator keeps its tag
			// as the label and sets the goal to -5.0.
			objectHitter = aHit.collider.gameObject.tag;
			if (aHit.collider.gameObject.tag == "Pipe to Compressor"){
				objectHitter = "Suction Line";
				thermGoal = 1.0F;
			}
			if (aHit.collider.gameObject.tag == "Pipe to Condenser"){
				thermGoal = 63.0F;
			}
			if (aHit.collider.gameObject.tag == "Pipe to Receiver"){
				thermGoal = 29.0F;
			}
			if (aHit.collider.gameObject.tag == "Pipe to Evaporator"){
				objectHitter = "Liquid Line";
				thermGoal = -5.0F;
			}
			if (aHit.collider.gameObject.tag == "Air on Condensor"){
				thermGoal = 20.0F;
			}
			if (aHit.collider.gameObject.tag == "Air off Condensor"){
				thermGoal = 27.0F;
			}
			if (aHit.collider.gameObject.tag == "Air on Evaporator"){
				thermGoal = 1.0F;
			}
			if (aHit.collider.gameObject.tag == "Air off Evaporator"){
				thermGoal = -5.0F;
			}
			if (aHit.collider.gameObject.tag == "Pipe to ExpansionValve"){
				objectHitter = "Liquid Line";
				thermGoal = 29.0F;
			}
		}	
		
		if (Input.GetMouseButtonDown(0))
		{
			// The flags are saved before clearing, so every click closes any open zoom, even one
			// that misses the gauges.
			bool wasZoomBlue = zoomBlueBool;
			bool wasZoomRed = zoomRedBool;
			if (zoomBlueBool == true) {
				zoomBlueBool = false;
			}
			if (zoomRedBool == true) {
				zoomRedBool = false;
			}
			// A separate cast with the gauge mask, so a single click may both set a thermometer
			// target and hit a gauge.
			if( Physics.Raycast(aRay, out aHit,10000, myGaugeLayerMask))
			{ 
				Debug.Log("Gauge: " + aHit.collider.gameObject);	
				
				// Each press flips the flag, and the valve and wrench flags below follow it in the
				// same frame.
				if(aHit.collider.tag == "redOn" )
				{
					Debug.Log("you pressed redon");
					if (redOnBool == true){
						redOnBool = false;		                                  //turn red gauge off;
						Debug.Log("you pressed redon it's off");
					}else{
						redOnBool = true;									   //turn red gauge on
						Debug.Log("you pressed redon it's on");
					}	
				}								
				if(aHit.collider.tag == "blueOn" )
				{
					Debug.Log("you pressed blueon");
					if (blueOnBool == true){
						blueOnBool = false;
						Debug.Log("you pressed blueon it's off");
					}else{
						blueOnBool = true; 
						Debug.Log("you pressed blueon it's on");
					}	
				}
				
				// The toggle reads the flag from before the clear above, so clicking the
				// zoomed gauge again closes it.
				if(aHit.collider.tag == "blueGaugeZoom" )
				{
					if (wasZoomBlue == true){			//is zoom true?
						zoomBlueBool = false;    //turn off zoom
					}else{
						zoomBlueBool = true;    //turn on zoom
					}
				}
				if(aHit.collider.tag == "redGaugeZoom" )
				{
					if (wasZoomRed == true){			//is zoom true?
						zoomRedBool = false;    //turn off zoom
					}else{
						zoomRedBool = true;    //turn on zoom
					}
				}
			}
		}	
		
		// Both tests run each frame, so an overshoot is undone at once and the reading settles
		// within 0.1 of the goal. From 20.2 to a goal of 1.0, it takes about 192 frames, so the
		// speed depends on the frame rate.
		if (thermCount < thermGoal) {
			thermCount = thermCount + 0.1F;
		}
		if (thermCount > thermGoal) {
			thermCount = thermCount - 0.1F;
		}
		thermCountPrint = thermCount.ToString("F1") ;		
		
		// This is applied every frame. Red off keeps the redhand5 and recovery-unit flags false;
		// red on leaves them to other code.
		if (redOnBool == false) {
			redOn.redOnBool = false;                                             //not open valve
			redOff.redOffBool = true;											//show close valve
			redhand5.testredhandOnBool = false;
			redhand5.testredhandBool = false;
			AnimateWrench1.connected = false;
			RecoveryUnitRed.recoConBool = false;
			RecoveryUnitRed.recoConOnBool = false;
		}else{
			redOn.redOnBool = true;											
			redOff.redOffBool = false;											//hide close valve
			AnimateWrench1.connected = true;
		}
		// The blue side is the same: while blue is off, the bluehand, recovery-unit and wrench
		// flags are held false every frame.
		if (blueOnBool == false) {
			blueOn.blueOnBool = false;											//not open valve
			blueOff.blueOffBool = true;												//show close valve
			bluehand.testbluehandOnBool = false;
			bluehand.testbluehandBool = false;
			RecoveryUnitBlue.recoConBool = false;
			RecoveryUnitBlue.recoConOnBool = false;
			AnimateWrench2.connected = false;
		}else{
			blueOn.blueOnBool = true;											
			blueOff.blueOffBool = false;										//hide close valve
			AnimateWrench2.connected = true;
		}
		
		// Blue is checked first and clears red, so blue's camera wins if both flags are set.
		if (zoomBlueBool == true) {
			cameraBlueGauge.enabled = true;
			zoomRedBool = false;
		}else{
			cameraBlueGauge.enabled = false;
		}
		if (zoomRedBool == true) {
			cameraRedGauge.enabled = true;
			zoomBlueBool = false;
		}else{
			cameraRedGauge.enabled = false;
		}
	}	
	
	void  OnGUI (){
		GUI.skin = customSkin2;
		if (tempBool == true) {
			GUI.Label (new Rect (-43, 330, 400, 400), aTexture);				//show box
			// Adding string.Empty turns a null objectHitter into an empty label. The label is
			// drawn twice in one rectangle, with customSkin1 over customSkin2.
			GUI.Label( new Rect (30, 425, 600,40),   string.Empty + objectHitter);	
			GUI.skin = customSkin1; 
			GUI.Label( new Rect (30, 425, 600,40),   string.Empty + objectHitter);	
			GUI.skin = customSkin; 
			// The reading is drawn with a trailing c, for example 1.0c.
			GUI.Label( new Rect (90, 375, 200, 200),   thermCountPrint + "c");	
		}
	}
}
