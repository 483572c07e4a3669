/*
 * Turns mouse clicks into thermometer readings and control toggles for a simulated compressor,
 * condenser and evaporator circuit, and draws the thermometer readout. Each frame, Update casts
 * one mouse ray through three layer masks. A thermometer hit picks a target temperature from the
 * table of the active fault, a recovery hit is forwarded to RecoveryScript, and a gauge hit
 * toggles local flags and calls PurgeScript or RecoveryScript. The local flags are then copied
 * every frame into static fields of other gauge, wrench and recovery classes, while the shown
 * temperature moves 0.1 per frame toward its target. BoolCheck runs once a second from Start,
 * reads the current fault number, keeps exactly one fault flag set and swaps the gauge and
 * thermometer models.
 */
using UnityEngine;

public class thermNew : MonoBehaviour {

	//values for powerswitches
	public Transform purgeObj;
	/// <summary>
	/// purgeObj and recovObj must carry PurgeScript and RecoveryScript. Every click looks the
	/// component up again instead of caching it, so swapping the component at runtime takes effect
	/// on the next click.
	/// </summary>
	public Transform recovObj;
	/// <summary>
	/// Each switch needs an Animation in its children with clips named "up" and "down". The clip
	/// played is chosen only from the matching private bool below, never read back from the
	/// animation.
	/// </summary>
	public Transform leftPowerSwitch;
	public Transform rightPowerSwitch;
	public Transform leftPowerSwitchGoal;
	public Transform rightPowerSwitchGoal;
	/// <summary>
	/// These flags start false, so the first click on each switch always plays "up". The real and
	/// goal switch pairs toggle independently of each other.
	/// </summary>
	private bool leftPowerSwitchUP;
	private bool rightPowerSwitchUP;
	private bool leftPowerSwitchUPGoal;
	private bool rightPowerSwitchUPGoal;

	/// <summary>
	/// After BoolCheck handles a fault number from 1 to 10, exactly one of these three red gauge
	/// objects is active: 0 for cases 1–5 and 10, 5 for case 6, and 7 for cases 7–9.
	/// </summary>
	public GameObject redGauge0;
	public GameObject redGauge5;
	public GameObject redGauge7;

	/// <summary>
	/// Blue gauge 7 is active only for cases 7–9. Blue gauge 0 is active for every other handled
	/// case.
	/// </summary>
	public GameObject blueGauge0;
	public GameObject blueGauge7;

	/// <summary>
	/// thermObjNRM is shown only for case 10 and thermObj10 for cases 1–9, so exactly one of them
	/// is visible once a handled case has run.
	/// </summary>
	public GameObject thermObjNRM;
	public GameObject thermObj10;

	public Texture aTexture;
	public GUISkin customSkin;
	public GUISkin customSkin1;
	public GUISkin customSkin2;

	/// <summary>
	/// The target the shown temperature moves toward. It changes only when a thermometer tag in the
	/// tables below is clicked. A fault change alone leaves it as it was until the next such click.
	/// </summary>
	public float thermGoal = 20f;
	/// <summary>
	/// Static, so its 20.2 initializer runs once and the value is shared by every instance and kept
	/// across scene loads. Start does not reset it, so a reloaded scene resumes from the last
	/// reading.
	/// </summary>
	public static float thermCount = 20.2f;
	/// <summary>
	/// The same reading formatted to one decimal place. OnGUI draws it with a "c" suffix.
	/// </summary>
	public string thermCountPrint;
	/// <summary>
	/// Text of the label drawn in OnGUI. It holds the raw tag of the last thermometer hit unless a
	/// table entry replaces it with a friendlier name.
	/// </summary>
	public string objectHitter;

	/// <summary>
	/// Three separate masks let one click be tested against thermometer probes, recovery controls
	/// and gauge controls independently.
	/// </summary>
	public LayerMask myThermLayerMask;
	public LayerMask myGaugeLayerMask;
	public LayerMask myRecoveryLayerMask;

	/// <summary>
	/// Static gate for the whole OnGUI panel. Start clears it, and nothing else in this class sets
	/// it.
	/// </summary>
	public static bool tempBool;

	/// <summary>
	/// At most one of these fault flags is true: Start sets only tempFaultNoFault, and each handled
	/// case in BoolCheck sets exactly one. That flag decides which tag table in Update applies.
	/// </summary>
	private bool tempFaultOne;
	private bool tempFaultTwo;
	private bool tempFaultThree;
	private bool tempFaultFourA;
	private bool tempFaultFourB;
	private bool tempFaultFive;
	private bool tempFaultSix;
	private bool tempFaultSevenA;
	private bool tempFaultSevenB;
	private bool tempFaultNoFault = true;
	/// <summary>
	/// Fault number last read in BoolCheck. A value outside 1–10 matches no case, so the previous
	/// fault flags and models stay as they were.
	/// </summary>
	private int faultCall;

	/// <summary>
	/// Chooses which class BoolCheck reads the fault number from: GuiNewObjoffline when true,
	/// GuiNewObj when false.
	/// </summary>
	public static bool offFaultNum;
	
	/// <summary>
	/// The gauge close-up cameras are disabled in Start and then switched every frame from the two
	/// static zoom flags.
	/// </summary>
	public Camera cameraBlueGauge;
	public Camera cameraRedGauge;
	public static bool zoomBlueBool;
	public static bool zoomRedBool;
	
	/// <summary>
	/// Each pair holds a real control and its goal twin. Clicks flip these bools, and the end of
	/// Update mirrors them into static fields of other classes.
	/// </summary>
	public bool redOnBool;
	public bool redOnBoolGoal;
	public bool rednobBool;
	public bool rednobGoalBool;
	public bool blueOnBool;
	public bool blueOnBoolGoal;
	public bool bluenobBool;
	public bool bluenobGoalBool;

	private rednob jsScript1;
	private bluenob jsScript2;
	private redhand jsScript3;
	private bluehand jsScript4;
	private RecoveryUnitRed jsScript5;
	private RecoveryUnitBlue jsScript6;

	private redhandgoal jsScript7;
	private bluehandgoal jsScript8;
	private rednobgoal jsScript9;
	private bluenobgoal jsScript10;

	
	/// <summary>
	/// Awake runs before any Start, so these lookups are done before BoolCheck or Update can run.
	/// GetComponent searches only this GameObject and yields null when the component is absent.
	/// </summary>
	void Awake () {
		//object references
		jsScript1 = GetComponent<rednob>();
		jsScript2 = GetComponent<bluenob>();
		jsScript3 = GetComponent<redhand>();
		jsScript4 = GetComponent<bluehand>();
		jsScript5 = GetComponent<RecoveryUnitRed>();
		jsScript6 = GetComponent<RecoveryUnitBlue>();

		jsScript7 = GetComponent<redhandgoal>();
		jsScript8 = GetComponent<bluehandgoal>();
		jsScript9 = GetComponent<rednobgoal>();
		jsScript10 = GetComponent<bluenobgoal>();
		// Being static, this flag would otherwise keep its value from an earlier scene load. It is
		// cleared each time this component wakes.
		offFaultNum = false;
	}
	
	// Use this for initialization
	void Start () {
		// Start returns every flag to the no-fault, unzoomed and unpowered state, whatever the
		// static fields held before.
		faultCall = 0;
		zoomRedBool = false;
		zoomBlueBool = false;
		// Both close-up cameras start off, so the main view is shown until a gauge zoom tag is
		// clicked.
		cameraBlueGauge.enabled = false;
		cameraRedGauge.enabled = false;
		tempBool = false;
		redOnBool = false;
		redOnBoolGoal = false;
		blueOnBool = false;
		blueOnBoolGoal = false;
		tempFaultOne = false;
		tempFaultTwo = false;
		tempFaultThree = false;
		tempFaultFourA = false;
		tempFaultFourB = false;
		tempFaultFive = false;
		tempFaultSix = false;
		tempFaultSevenA = false;
		tempFaultSevenB = false;
		tempFaultNoFault = true;
		
		// Calls BoolCheck by name after 1 second and then every second. A change to the fault
		// number can therefore take up to about a second to reach the flags and models.
		InvokeRepeating("BoolCheck", 1,1);		
	}//start
	
	// Update is called once per frame
	void Update () {
		// One ray is built per frame and reused by all three raycasts. Camera.main is the camera
		// tagged MainCamera, so the scene needs one.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		//for clicking on thermometer
		if (Input.GetMouseButtonDown(0)
		    && Physics.Raycast(ray, out hit, 10000, myThermLayerMask)) {
			
			Debug.Log("You hit: " + hit.collider.gameObject);
			// The raw tag is stored first. The table entries below overwrite it only for some
			// tags; for example "Pipe to Receiver" under fault one shows its raw tag.
			objectHitter = hit.collider.gameObject.tag;

			//fault 1 analyzer message and thermometer values
			if(tempFaultOne){		
				// Only the block whose flag is set has any effect. A tag that matches no entry
				// leaves thermGoal at its previous value. Compared with the normal table, fault
				// one raises the suction line to 5 and the evaporator air to 10 and 8, lowers the
				// receiver to 25 and the expansion valve to 26, and makes liquid line stages 1 to
				// 8 fall from 26 to 25.6.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 5;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){objectHitter = "Pipe to Condenser";thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 25;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 26;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 26;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 25.9f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 25.85f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 25.8f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 25.75f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 25.7f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 25.65f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 25.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 8;} 
				
			}

			//fault 2 analyzer message and thermometer values
			if(tempFaultTwo){			
				// Active when BoolCheck reads fault 2. It differs from the normal table in the
				// suction line (5), the receiver (34) and the evaporator air (10 on, 8 off). "Pipe
				// to Condenser" keeps its raw tag as the label.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 5;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 34;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 8;} 
				
			}
			
			//fault 3 analyzer message and thermometer values
			if(tempFaultThree){				
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 5;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 25;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 20;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 20;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 5;} 
				
			}
			
			//fault 4a analyzer message and thermometer values
			if(tempFaultFourA){				
				// Active for fault 4, set by tempFaultFourA. Only the evaporator air differs from
				// the normal table: 10 on and 8 off instead of 1 and -5.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 29;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 8;} 
				
			}
			
			//fault 4b analyzer message and thermometer values
			if(tempFaultFourB){				
				// Active for fault 5, which sets tempFaultFourB. The expansion valve and liquid
				// line stages read 28.6, and the evaporator air reads 10 on and -2 off.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 29;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 28.6f;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 28.6f;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = -2;} 
				
			}
			
			//fault 5 analyzer message and thermometer values
			if(tempFaultFive){				
				// Active for fault 6, which sets tempFaultFive. Every entry here equals the normal
				// table, so this fault differs only in the red gauge model BoolCheck shows
				// (redGauge5).
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 29;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = -5;} 
				
			}
		
			//fault 6 analyzer message and thermometer values
			if(tempFaultSix){				
				// Active for fault 7, which sets tempFaultSix. The suction line reads 5, the
				// receiver 25, and the evaporator air 10 on and 8 off.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 5;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 25;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 8; }
				
			}
			//fault 7a analyzer message and thermometer values
			if(tempFaultSevenA){				
				// Active for fault 8, which sets tempFaultSevenA. The receiver reads 42 and
				// condenser outlet air 23. Liquid line stage 1 alone reads 26 while the other
				// stages read 29.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 42;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 26;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 23;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 8;}
				
			}
			//fault 7b analyzer message and thermometer values
			if(tempFaultSevenB){				
				// Active for fault 9, which sets tempFaultSevenB. The receiver reads 42, condenser
				// outlet air 34, and the evaporator air 10 on and 8 off.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 42;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 34;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 10;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = 8;}
				
			}
			//tags for Normal
			if(tempFaultNoFault){				
				// Active for fault 10 and from Start until BoolCheck reads a handled fault. The
				// other tables are described against these values.
				if(hit.collider.gameObject.tag == "Pipe to Compressor"){objectHitter = "Suction Line";thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Pipe to Condenser"){thermGoal = 63;}
				if(hit.collider.gameObject.tag == "Pipe to Receiver"){thermGoal = 29;}
				if(hit.collider.gameObject.tag == "Pipe to Evaporator"){objectHitter = "Liquid Line";thermGoal = -5;}
				if(hit.collider.gameObject.tag == "Pipe to ExpansionValve"){objectHitter = "Liquid Line";thermGoal = 29;}
				if(hit.collider.gameObject.tag == "LiquidLineStage1"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage2"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage3"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage4"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage5"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage6"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage7"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "LiquidLineStage8"){thermGoal = 29;objectHitter = "Liquid Line";}
				if(hit.collider.gameObject.tag == "Air on Condensor"){thermGoal = 20;}
				if(hit.collider.gameObject.tag == "Air off Condensor"){thermGoal = 27;}
				if(hit.collider.gameObject.tag == "Air on Evaporator"){thermGoal = 1;}
				if(hit.collider.gameObject.tag == "Air off Evaporator"){thermGoal = -5;} 
				
			}
			
			//goal tags for thermometer message and values
			if(hit.collider.gameObject.tag == "Pipe to Compressor Goal"){objectHitter = "Suction Line";thermGoal = 1;}
			if(hit.collider.gameObject.tag == "Pipe to Condenser Goal"){objectHitter = "Pipe to Condenser";thermGoal = 63;}
			if(hit.collider.gameObject.tag == "Pipe to Receiver Goal"){objectHitter = "Pipe to Receiver";thermGoal = 29;}
			if(hit.collider.gameObject.tag == "Pipe to Evaporator Goal"){objectHitter = "Liquid Line";thermGoal = -5;}
			if(hit.collider.gameObject.tag == "Pipe to ExpansionValve Goal"){objectHitter = "Liquid Line";thermGoal = 29;}
			if(hit.collider.gameObject.tag == "Air on Condensor Goal"){objectHitter = "Air on Condensor";thermGoal = 20;}
			if(hit.collider.gameObject.tag == "Air off Condensor Goal"){objectHitter = "Air off Condensor";thermGoal = 27;}
			if(hit.collider.gameObject.tag == "Air on Evaporator Goal"){objectHitter = "Air on Evaporator";thermGoal = 1;}
			if(hit.collider.gameObject.tag == "Air off Evaporator Goal"){objectHitter = "Air off Evaporator";thermGoal = -5;}
			
		}
		
		//for clicking on recovery unit
		if (Input.GetMouseButtonDown(0)
		    && Physics.Raycast(ray, out hit, 10000, myRecoveryLayerMask)) {
			
			Debug.Log("Recovery: " + hit.collider.gameObject);
			// Each recovery tag maps to one RecoveryScript method. This raycast is independent of
			// the thermometer one, so a single click can trigger both when the ray crosses
			// colliders in both layers.
			if(hit.collider.gameObject.tag == "RecovBottleBluenob"){
				RecoveryScript rb = recovObj.GetComponent<RecoveryScript>();
				rb.RecovBottleBlueNobPressed();
			}
			if(hit.collider.gameObject.tag == "RecovBottleOn"){
				RecoveryScript ro = recovObj.GetComponent<RecoveryScript>();
				ro.RecovBottleOnPressed();
			}
			if(hit.collider.gameObject.tag == "RecovPower"){
				RecoveryScript rp = recovObj.GetComponent<RecoveryScript>();
				rp.RecovPowerPressed();
			}
			if(hit.collider.gameObject.tag == "RecovSwitch"){
				RecoveryScript rw = recovObj.GetComponent<RecoveryScript>();
				rw.RecovSwitchPressed();
			}
			if(hit.collider.gameObject.tag == "RecovToGauge"){
				RecoveryScript rg = recovObj.GetComponent<RecoveryScript>();
				rg.RecovToGaugePressed();
			}			
		}


		if (Input.GetMouseButtonDown(0)){
			
			// Both zoom flags are saved and then cleared before the gauge raycast. A click that
			// hits no gauge collider, or hits nothing at all, therefore closes any open close-up.
			bool wasZoomBlue = zoomBlueBool;
			bool wasZoomRed = zoomRedBool;
			if(zoomBlueBool){
				zoomBlueBool = false;
			}
			if(zoomRedBool){
				zoomRedBool = false;
			}
			
			
			// Physics.Raycast returns only the nearest collider within the gauge mask, so at most
			// one gauge tag is handled per click.
			if (Physics.Raycast(ray, out hit, 10000, myGaugeLayerMask)) {
				
				Debug.Log("Gauge: " + hit.collider.gameObject);
				
				//for clicking the powerswitches
				//------------------------------------------------------------
				if(hit.collider.gameObject.tag == "leftSidePowerSwitch"){
					// Flips the remembered position and plays the matching clip. A click during a
					// playing clip still flips the flag and starts the other clip.
					if(leftPowerSwitchUP){
						leftPowerSwitch.GetComponentInChildren<Animation>().Play("down");// send power off
						leftPowerSwitchUP = false;
					}else{
						leftPowerSwitch.GetComponentInChildren<Animation>().Play("up");// send power on
						leftPowerSwitchUP = true;
					}
				}
				if(hit.collider.gameObject.tag == "rightSidePowerSwitch"){
					if(rightPowerSwitchUP){
						rightPowerSwitch.GetComponentInChildren<Animation>().Play("down");// send power off
						rightPowerSwitchUP = false;
					}else{
						rightPowerSwitch.GetComponentInChildren<Animation>().Play("up");// send power on
						rightPowerSwitchUP = true;
					}
				}
				
				// The goal switches use their own transforms and flags, so toggling them never
				// moves the real switches.
				if(hit.collider.gameObject.tag == "leftSidePowerSwitchGoal"){
					if(leftPowerSwitchUPGoal){
						leftPowerSwitchGoal.GetComponentInChildren<Animation>().Play("down");// send power off
						leftPowerSwitchUPGoal = false;
					}else{
						leftPowerSwitchGoal.GetComponentInChildren<Animation>().Play("up");// send power on
						leftPowerSwitchUPGoal = true;
					}
				}
				if(hit.collider.gameObject.tag == "rightSidePowerSwitchGoal"){
					if(rightPowerSwitchUPGoal){
						rightPowerSwitchGoal.GetComponentInChildren<Animation>().Play("down");// send power off
						rightPowerSwitchUPGoal = false;
					}else{
						rightPowerSwitchGoal.GetComponentInChildren<Animation>().Play("up");// send power on
						rightPowerSwitchUPGoal = true;
					}
				}
				//-----------------------------------------------------
				
				//for pressing the redon button
				if(hit.collider.gameObject.tag == "redOn"){
					// PurgeScript is told about the press before the local flag flips. The flag
					// then drives the red on/off, hand, wrench and recovery statics at the end of
					// this frame.
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					po.redOnPressed();
					Debug.Log("you pressed redon");
					if(redOnBool){
						redOnBool = false;
						Debug.Log("you pressed redon it's off");
					}else{
						redOnBool = true;
						Debug.Log("you pressed redon it's on");
					}
				}
				// The goal button flips only redOnBoolGoal, which feeds the goal statics and
				// leaves the real red chain unchanged.
				if(hit.collider.gameObject.tag == "redOngoal"){
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					po.redOnGoalPressed();
					if(redOnBoolGoal){
						redOnBoolGoal = false;
					}else{
						redOnBoolGoal = true;
					}
				}
				//-------------------------------------------------------
				
				//for pressing the rednob
				if(hit.collider.gameObject.tag == "rednob"){
					// The real knob is reported to both PurgeScript and RecoveryScript, whereas
					// the goal knob further down reports only to PurgeScript.
					PurgeScript pb = purgeObj.GetComponent<PurgeScript>();
					pb.rednobPressed();
					RecoveryScript rs = recovObj.GetComponent<RecoveryScript>();
					rs.rednobPressed();				
					if(rednobBool){
						rednobBool = false;
					}else{
						rednobBool = true;
					}
				}
				if(hit.collider.gameObject.tag == "rednobgoal"){
					// rednobGoalBool is mirrored into rednobgoal.testrednobBool at the end of
					// Update.
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					po.rednobgoalPressed();
					if(rednobGoalBool){
						rednobGoalBool = false;
					}else{
						rednobGoalBool = true;
					}
				}
				//-----------------------------------------------------
				
				//for pressing the bluenob
				if(hit.collider.gameObject.tag == "bluenobgoal"){
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					// Only PurgeScript hears about the goal knob. The flag is mirrored into
					// bluenobgoal.testbluenobBool.
					po.bluenobgoalPressed();
					if(bluenobGoalBool){
						bluenobGoalBool = false;
					}else{
						bluenobGoalBool = true;
					}
				}
				if(hit.collider.gameObject.tag == "bluenob"){
					// As with the red knob, both PurgeScript and RecoveryScript are notified
					// before the flag flips.
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					po.bluenobPressed();
					RecoveryScript rs = recovObj.GetComponent<RecoveryScript>();
					rs.bluenobPressed();				
					if(bluenobBool){
						bluenobBool = false;
					}else{
						bluenobBool = true;
					}
				}
				//-----------------------------------------------------
				
				//for pressing the blueon button
				if(hit.collider.gameObject.tag == "blueOn"){
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					// blueOnBool feeds the blue on/off, hand, recovery and wrench statics below.
					po.blueOnPressed();
					if(blueOnBool){
						blueOnBool = false;
						Debug.Log("you pressed blueon it's off");
					}else{
						blueOnBool = true;
						Debug.Log("you pressed blueon it's on");
					}
				}
				if(hit.collider.gameObject.tag == "blueOngoal"){
					// blueOnBoolGoal controls the blue goal statics, including the goal hand flags
					// set further down.
					PurgeScript po = purgeObj.GetComponent<PurgeScript>();
					po.blueOnGoalPressed();
					Debug.Log("you pressed blueonGoal");
					if(blueOnBoolGoal){
						blueOnBoolGoal = false;
						Debug.Log("you pressed blueonGoal it's off");
					}else{
						blueOnBoolGoal = true;
						Debug.Log("you pressed blueonGoal it's on");
					}
				}
				//-------------------------------------------
				
				//for pressing the gauages to zoom
				if(hit.collider.gameObject.tag == "blueGaugeZoom"){
					// The toggle reads the flag from before the clear above, so clicking the
					// zoomed gauge again closes it.
					if(wasZoomBlue){
						zoomBlueBool = false;
					}else{
						zoomBlueBool = true;
					}
				}else{
					zoomBlueBool = false;
				}
				
				// Same toggle as the blue zoom. Clicking the red zoom tag also clears blue through
				// the else branch above, so a click opens at most one close-up.
				if(hit.collider.gameObject.tag == "redGaugeZoom"){
					if(wasZoomRed){
						zoomRedBool = false;
					}else{
						zoomRedBool = true;
					}
				}else{
					zoomRedBool = false;
				}
				//------------------------------------------------
				
				
			}		
		}

		//for thermometer text
		//-------------------------------------------------
		if(thermCount < thermGoal){
			// Steps of 0.1 per frame make the speed depend on frame rate. For example, going from
			// 5 to 63 takes about 580 frames.
			thermCount = thermCount + .1f;
		}
		// Both checks run in the same frame, so a step up that passes the goal is undone at once.
		// Example with goal 20: 19.93 rises to 20.03, then drops back to 19.93 and stays there.
		// From 20.05 the value falls to 19.95 and stays. The reading therefore settles at or up to
		// 0.1 below the goal.
		if(thermCount > thermGoal){
			thermCount = thermCount - .1f;
		}
		//-------------------------------------------------
		
		thermCountPrint = thermCount.ToString("F1");

		//bunch of if statments to activate the gauges needles
		//------------------------------------------------
		if(redOnBool == false){
			// The off state also resets the red hand and red recovery connection flags. The on
			// state sets only the on/off and wrench flags and leaves the hand and recovery flags
			// as other code sets them.
			redOn.redOnBool = false;
			redOff.redOffBool = true;
			redhand.testredhandOnBool = false;
			redhand.testredhandBool = false;
			AnimateWrench1.connected = false;
			RecoveryUnitRed.recoConBool = false;
			RecoveryUnitRed.recoConOnBool = false;
		}else{
			redOn.redOnBool = true;
			redOff.redOffBool = false;
			AnimateWrench1.connected = true;
		}
		
		// The goal red chain is reset the same way on off. On, it sets only the on/off and wrench
		// flags.
		if(redOnBoolGoal == false){
			redOngoal.redOnBool = false;
			redOffgoal.redOffBool = true;
			redhandgoal.testredhandOnBool = false;
			redhandgoal.testredhandBool = false;
			AnimateWrenchgoal.connected = false;
		}else{
			redOngoal.redOnBool = true;
			redOffgoal.redOffBool = false;
			AnimateWrenchgoal.connected = true;
		}
		
		// The knob bools are copied every frame, so any other writer to these statics is
		// overwritten on the next frame.
		if(rednobBool == false){
			rednob.testrednobBool = false;
		}else{
			rednob.testrednobBool = true;
		}
		if(rednobGoalBool == false){
			rednobgoal.testrednobBool = false;
		}else{
			rednobgoal.testrednobBool = true;
		}

		if(bluenobBool == false){
			bluenob.testbluenobBool = false;
		}else{
			bluenob.testbluenobBool = true;
		}
		if(bluenobGoalBool == false){
			bluenobgoal.testbluenobBool = false;
		}else{
			bluenobgoal.testbluenobBool = true;
		}
		
		// The blue off state also resets the blue hand and blue recovery connection flags and
		// disconnects AnimateWrench2. On sets only on/off and the wrench.
		if(blueOnBool == false){
			blueOn.blueOnBool = false;
			blueOff.blueOffBool = true;
			bluehand.testbluehandOnBool = false;
			bluehand.testbluehandBool = false;
			RecoveryUnitBlue.recoConBool = false;
			RecoveryUnitBlue.recoConOnBool = false;
			AnimateWrench2.connected = false;
		}else{
			blueOn.blueOnBool = true;
			blueOff.blueOffBool = false;
			AnimateWrench2.connected = true;
		}
		
		// Unlike the red goal branch, switching the blue goal on also sets both bluehandgoal flags
		// true, so the goal hand follows this button directly.
		if( blueOnBoolGoal == false){
			blueOngoal.blueOnBool = false;
			blueOffgoal.blueOffBool = true;
			bluehandgoal.testbluehandOnBool = false;
			bluehandgoal.testbluehandBool = false;
		}else{
			blueOngoal.blueOnBool = true;
			blueOffgoal.blueOffBool = false;
			bluehandgoal.testbluehandOnBool = true;
			bluehandgoal.testbluehandBool = true;
		}
		
		//for gauge zooming
		if (zoomBlueBool){
			// Blue is checked first and clears red. If both flags are set, for example by another
			// class writing the statics, blue's camera turns on and red's stays off.
			cameraBlueGauge.enabled = true;
			zoomRedBool = false;
		}else{
			cameraBlueGauge.enabled = false;
		}
		if (zoomRedBool){
			cameraRedGauge.enabled = true;
			zoomBlueBool = false;
		}else{
			cameraRedGauge.enabled = false;
		}
		//-----------------------------------------	
	}//update

	//----------------------------------------
	public void BoolCheck()	{
		
		// The fault number comes from one of two classes, chosen by offFaultNum.
		if(offFaultNum){
			faultCall = GuiNewObjoffline.faultNum;
		}else{
			faultCall = GuiNewObj.faultNum;
		}
		
		
		// Case numbers do not line up with the flag names after 4: 4→FourA, 5→FourB, 6→Five,
		// 7→Six, 8→SevenA, 9→SevenB, 10→NoFault. There is no default, so any other number leaves
		// flags and models unchanged.
		switch (faultCall) {
		// Cases 1–5 share the same model set: red and blue gauge 0 and thermObj10. They differ
		// only in which fault flag is raised.
		case 1:
			tempFaultOne = true;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(true);
			redGauge5.SetActive(false);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);

			break;
		case 2:
			tempFaultOne = false;
			tempFaultTwo = true;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(true);
			redGauge5.SetActive(false);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		case 3:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = true;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(true);
			redGauge5.SetActive(false);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		case 4:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = true;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(true);
			redGauge5.SetActive(false);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		case 5:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = true;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(true);
			redGauge5.SetActive(false);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		// Case 6 is the only one that shows redGauge5. Blue stays at gauge 0.
		case 6:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = true;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(false);
			redGauge5.SetActive(true);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		// Cases 7, 8 and 9 switch both red and blue to their gauge 7 models.
		case 7:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = true;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(false);
			redGauge5.SetActive(false);
			redGauge7.SetActive(true);
			
			blueGauge0.SetActive(false);
			blueGauge7.SetActive(true);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		case 8:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = true;
			tempFaultSevenB = false;
			tempFaultNoFault = false;
			redGauge0.SetActive(false);
			redGauge5.SetActive(false);
			redGauge7.SetActive(true);
			
			blueGauge0.SetActive(false);
			blueGauge7.SetActive(true);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		case 9:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = true;
			tempFaultNoFault = false;
			redGauge0.SetActive(false);
			redGauge5.SetActive(false);
			redGauge7.SetActive(true);
			
			blueGauge0.SetActive(false);
			blueGauge7.SetActive(true);

			thermObjNRM.SetActive(false);
			thermObj10.SetActive(true);
			break;
		// Case 10 is the normal state. It is the only case that shows thermObjNRM and hides
		// thermObj10.
		case 10:
			tempFaultOne = false;
			tempFaultTwo = false;
			tempFaultThree = false;
			tempFaultFourA = false;
			tempFaultFourB = false;
			tempFaultFive = false;
			tempFaultSix = false;
			tempFaultSevenA = false;
			tempFaultSevenB = false;
			tempFaultNoFault = true;
			redGauge0.SetActive(true);
			redGauge5.SetActive(false);
			redGauge7.SetActive(false);
			
			blueGauge0.SetActive(true);
			blueGauge7.SetActive(false);

			thermObjNRM.SetActive(true);
			thermObj10.SetActive(false);
			break;
			
			
		}
		
	}//boolcheck
	
	
	/// <summary>
	/// Draws nothing unless the static tempBool is true. The skin set before each label applies to
	/// that label and any label after it within the same OnGUI call.
	/// </summary>
	private void OnGUI() {
		GUI.skin = customSkin2;
		
		if(tempBool){
			// The texture is drawn first, so the labels that follow appear on top of it.
			GUI.Label (new Rect(-43 , 330, 400, 400), aTexture);
			GUI.Label (new Rect (30, 425, 600, 40), "" + objectHitter);

				// The label text is drawn again at the same rectangle with customSkin1, which
				// paints over the customSkin2 version drawn just before.
				GUI.skin = customSkin1;
				
				GUI.Label (new Rect (30, 425, 600, 40), "" + objectHitter);
				

			GUI.skin = customSkin ;

				// Shows the one-decimal reading built in Update, followed by "c".
				GUI.Label (new Rect (90, 375, 200, 200), thermCountPrint + "c" );

			
		}
		
	}//ongui
}//clsss
