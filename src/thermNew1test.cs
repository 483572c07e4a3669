/*
 * On each left click, casts the mouse ray twice. Against the thermometer layer, the hit object's
 * tag picks a target temperature and a display label. Against the gauge layer, tags toggle the red
 * and blue on/off flags or open a zoomed gauge camera. Every frame the static reading thermCount
 * steps toward thermGoal, and the red and blue flags are copied into static fields of other
 * components. At most one zoom camera is then enabled, and OnGUI draws the reading only while
 * tempBool is true.
 */
using UnityEngine;

public class thermNew1test : MonoBehaviour
{

	/// <summary>
	/// customSkin2 styles the texture and the first label, customSkin1 the second label drawn over
	/// it, and customSkin the reading.
	/// </summary>
	public Texture aTexture;
	public GUISkin customSkin;
	public GUISkin customSkin1;
	public GUISkin customSkin2;
					
    /// <summary>
    /// One-decimal text of thermCount, refreshed every Update; OnGUI appends "c" when drawing it.
    /// </summary>
    public string thermCountPrint;
    /// <summary>
    /// Label of the last thermometer target: the raw hit tag, or replacement text for some tags.
    /// </summary>
    public string objectHitter;
    /// <summary>
    /// Only colliders on this mask answer the thermometer ray; the gauge mask drives a second,
    /// independent raycast.
    /// </summary>
    public LayerMask myThermLayerMask;
    public LayerMask myGaugeLayerMask;
    /// <summary>
    /// Gates all OnGUI drawing; Start resets it to false.
    /// </summary>
    public static bool tempBool;

    /// <summary>
    /// Each camera is enabled only while its zoom flag is true, checked at the end of every Update.
    /// </summary>
    public Camera cameraBlueGauge;
    public Camera cameraRedGauge;
    /// <summary>
    /// Static, so every instance of this class shares one set of zoom and on/off flags.
    /// </summary>
    public static bool zoomBlueBool;
    public static bool zoomRedBool;
    public static bool redOnBool;
    public static bool blueOnBool;


	/// <summary>
	/// Filled in Awake by type-name lookup on this same GameObject; each is null if that component
	/// is absent.
	/// </summary>
	private rednob jsScript1;
	private bluenob jsScript2;
	private redhand jsScript3;
	private bluehand jsScript4;
	private RecoveryUnitRed jsScript5;
	private RecoveryUnitBlue jsScript6;

    public float thermGoal = 20;
    /// <summary>
    /// Static and shared across instances; it starts 0.2 above the default goal of 20, so the
    /// reading first counts down.
    /// </summary>
    public static float thermCount = 20.2f;

    void Awake()
    {
		jsScript1 = GetComponent("rednob") as rednob;
		jsScript2 = GetComponent("bluenob") as bluenob;
		jsScript3 = GetComponent("redhand") as redhand;
		jsScript4 = GetComponent("bluehand") as bluehand;
		jsScript5 = GetComponent("RecoveryUnitRed") as RecoveryUnitRed;
		jsScript6 = GetComponent("RecoveryUnitBlue") as RecoveryUnitBlue;
	}

    void Start()
    {
        // Both zoom views and both sides start off, so neither gauge camera renders until a zoom
        // click.
        zoomRedBool = false;
        zoomBlueBool = false;
        cameraBlueGauge.enabled = false;
        cameraRedGauge.enabled = false;
        redOnBool = false;
        blueOnBool = false;
        tempBool = false;
    }

    // Update is called once per frame
    void Update()
    {
    	// One ray from the mouse position serves both the thermometer and the gauge raycasts
    	// below.
    	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
    	RaycastHit hit;

    	if (Input.GetMouseButtonDown(0))	
		{ 
    		// 10000 is the maximum ray length.
    		if (Physics.Raycast(ray, out hit, 10000, myThermLayerMask))
    		{
    			Debug.Log("You hit: " + hit.collider.gameObject);
    			// The raw tag stays as the label unless a branch below replaces it; "Pipe to
    			// Receiver" shows as-is with goal 25. A tag matching no branch changes the label
    			// but leaves thermGoal unchanged.
    			objectHitter = hit.collider.gameObject.tag;
    			if (hit.collider.gameObject.tag == "Pipe to Compressor")
    			{
    				objectHitter = "Suction Line";
    				thermGoal = 5;
    			}
				if (hit.collider.gameObject.tag == "Pipe to Condenser")
				{
					objectHitter = "Pipe to Condenser";
					thermGoal = 63;
				}
				if (hit.collider.gameObject.tag == "Pipe to Receiver")
				{
					thermGoal = 25;
				}
				if (hit.collider.gameObject.tag == "Pipe to Evaporator")
    			{
    				objectHitter = "Liquid Line";
    				thermGoal = -5;
    			}
				if (hit.collider.gameObject.tag == "Pipe to ExpansionValve")
				{
					objectHitter = "Liquid Line";
					thermGoal = 26;
				}
				// The eight stages step the goal down from 26 to 25.6, 0.05 apart after the second
				// stage.
				if (hit.collider.gameObject.tag == "LiquidLineStage1")
				{
					thermGoal = 26;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage2")
				{
					thermGoal = 25.9f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage3")
				{
					thermGoal = 25.85f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage4")
				{
					thermGoal = 25.8f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage5")
				{
					thermGoal = 25.75f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage6")
				{
					thermGoal = 25.70f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage7")
				{
					thermGoal = 25.65f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "LiquidLineStage8")
				{
					thermGoal = 25.60f;
					objectHitter = "Liquid Line";
				}
				if (hit.collider.gameObject.tag == "Air on Condensor")
				{
					thermGoal = 20;
				}
				if (hit.collider.gameObject.tag == "Air off Condensor")
				{
					thermGoal = 27;
				}
				if (hit.collider.gameObject.tag == "Air on Evaporator")
				{
					thermGoal = 10;
				}
				if (hit.collider.gameObject.tag == "Air off Evaporator")
				{
					thermGoal = 8;
				}
    		}
    	}

    	if (Input.GetMouseButtonDown(0))	
    	{
    		// Clearing both flags first means a click that misses every gauge, or hits a gauge
    		// part that is not a zoom target, closes any open zoom view.
    		bool wasZoomBlue = zoomBlueBool;
    		bool wasZoomRed = zoomRedBool;
    		if (zoomBlueBool) { zoomBlueBool = false; }
    		if (zoomRedBool) { zoomRedBool = false; }

    		if (Physics.Raycast(ray, out hit, 10000, myGaugeLayerMask))
    		{
    		
				Debug.Log("Gauge: " + hit.collider.gameObject);
				// Each press flips the side's flag; the copy into other components happens further
				// down in this same Update.
				if (hit.collider.tag == "redOn")
				{
					Debug.Log("you pressed redon");
					if (redOnBool) { 
						redOnBool = false; 
						Debug.Log("you pressed redon it's off");
					}
					else {
						redOnBool = true; 
						Debug.Log("you pressed redon it's on");
					}
				}
				if (hit.collider.tag == "blueOn")
				{
					Debug.Log("you pressed blueon");
					if (blueOnBool) { 
						blueOnBool = false; 
						Debug.Log("you pressed blueon it's off");
					}
					else {
						blueOnBool = true; 
						Debug.Log("you pressed blueon it's on");
					}
				}
				if (hit.collider.tag == "blueGaugeZoom")
				{
					// The toggle reads the flag from before the clear above, so clicking the
					// zoomed gauge again closes it.
					if (wasZoomBlue) { zoomBlueBool = false; }
					else { zoomBlueBool = true; }
				}
				else { zoomBlueBool = false; }
				// A collider has one tag, so hitting either zoom target leaves the other's flag
				// false.
				if (hit.collider.tag == "redGaugeZoom")
				{
					if (wasZoomRed) { zoomRedBool = false; }
					else { zoomRedBool = true; }
				}
				else { zoomRedBool = false; }
			}
		}

		// Moves 0.1 per frame, about 6 units a second at 60 fps. Within 0.1 of the goal both tests
		// fire in one frame: from 20.2 toward 20.25 it rises to 20.3 and drops back to 20.2, so
		// the reading holds near the goal rather than landing on it.
		if (thermCount < thermGoal) { thermCount += 0.1f; }
		if (thermCount > thermGoal) { thermCount -= 0.1f; }
		// F1 rounds to one decimal, so -4.96 would show as "-5.0".
		thermCountPrint = thermCount.ToString("F1");

		// Runs every frame, so while red is off it keeps forcing the red hand, wrench and
		// recovery-unit flags false; while on, it sets only the on/off and wrench flags and leaves
		// the hand and recovery-unit flags as they are.
		if (redOnBool == false)
		{
			redOn.redOnBool = false;
			redOff.redOffBool = true;
            redhand.testredhandOnBool = false;
            redhand.testredhandBool = false;
            AnimateWrench1.connected = false;
            RecoveryUnitRed.recoConBool = false;
            RecoveryUnitRed.recoConOnBool = false;
        }
		else
		{
			redOn.redOnBool = true;
			redOff.redOffBool = false;
            AnimateWrench1.connected = true;
        }
		// Blue follows the same pattern with its own set of static flags.
		if (blueOnBool == false)
		{
			blueOn.blueOnBool = false;
			blueOff.blueOffBool = true;
            bluehand.testbluehandOnBool = false;
            bluehand.testbluehandBool = false;
            RecoveryUnitBlue.recoConBool = false;
            RecoveryUnitBlue.recoConOnBool = false;
            AnimateWrench2.connected = false;
        }
        else
		{
			blueOn.blueOnBool = true;
			blueOff.blueOffBool = false;
            AnimateWrench2.connected = true;
        }

    // Blue is checked first and clears the red flag, so if both were set only the blue camera
    // would end up enabled.
    if (zoomBlueBool)
    {
      cameraBlueGauge.enabled = true;
      zoomRedBool = false;
    }
    else
    {
      cameraBlueGauge.enabled = false;
    }

    if (zoomRedBool)
    {
      cameraRedGauge.enabled = true;
      zoomBlueBool = false;
    }
    else
    {
      cameraRedGauge.enabled = false;
    }
  }

	void OnGUI()
	{
		// This skin applies to the texture and the first label; later assignments switch it for
		// the rest.
		GUI.skin = customSkin2;

		if (tempBool == true)
		{

			GUI.Label(new Rect(-15- 28, 330, 400, 400), aTexture);
			// The label is drawn twice in the same rect, first with customSkin2 and then with
			// customSkin1 on top.
			GUI.Label(new Rect(30 , 425, 600, 40), string.Empty + objectHitter);

			GUI.skin = customSkin1;
			GUI.Label(new Rect(30, 425, 600, 40), string.Empty + objectHitter);
			GUI.skin = customSkin;
			// The reading is drawn with a "c" suffix in customSkin.
			GUI.Label(new Rect(130 - 40, 375, 200, 200), thermCountPrint + "c");
		}
	}
}
