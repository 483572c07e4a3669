/*
 * Handles left clicks with two raycasts from the mouse. A thermometer-layer hit sets thermGoal and
 * the label from the collider's tag. A gauge-layer hit toggles the red or blue on/off flag or a
 * zoom flag. Each Update then moves the static thermCount toward the goal and copies the side
 * flags into static fields of other components. It also enables at most one zoom camera, and OnGUI
 * shows the reading once tempBool is true.
 */
using UnityEngine;

public class thermNew2test : MonoBehaviour
{

	/// <summary>
	/// Drawn in OnGUI under customSkin2; the three skins are swapped between labels there.
	/// </summary>
	public Texture aTexture;
	public GUISkin customSkin;
	public GUISkin customSkin1;
	public GUISkin customSkin2;
					
    /// <summary>
    /// Formatted copy of thermCount, rebuilt every frame.
    /// </summary>
    public string thermCountPrint;
    /// <summary>
    /// Last thermometer target label, either the tag or a substituted name.
    /// </summary>
    public string objectHitter;
    public LayerMask myThermLayerMask;
    public LayerMask myGaugeLayerMask;
    /// <summary>
    /// OnGUI draws nothing until this is true; Start sets it false.
    /// </summary>
    public static bool tempBool;

    public Camera cameraBlueGauge;
    public Camera cameraRedGauge;
    /// <summary>
    /// Static flags shared by all instances of this class.
    /// </summary>
    public static bool zoomBlueBool;
    public static bool zoomRedBool;
    public static bool redOnBool;
    public static bool blueOnBool;


	/// <summary>
	/// Looked up by type name in Awake on this GameObject; null if not attached.
	/// </summary>
	private rednob jsScript1;
	private bluenob jsScript2;
	private redhand jsScript3;
	private bluehand jsScript4;
	private RecoveryUnitRed jsScript5;
	private RecoveryUnitBlue jsScript6;

    public float thermGoal = 20;
    /// <summary>
    /// Static reading starting at 20.2, just above the initial goal of 20.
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
        zoomRedBool = false;
        zoomBlueBool = false;
        // Both zoom cameras start disabled and both sides start off.
        cameraBlueGauge.enabled = false;
        cameraRedGauge.enabled = false;
        redOnBool = false;
        blueOnBool = false;
        tempBool = false;
    }

    // Update is called once per frame
    void Update()
    {
    	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
    	RaycastHit hit;

    	if (Input.GetMouseButtonDown(0))	
		{ 
    		// Both raycasts use the same ray and a 10000-unit limit, each with its own layer mask.
    		if (Physics.Raycast(ray, out hit, 10000, myThermLayerMask))
    		{
    			Debug.Log("You hit: " + hit.collider.gameObject);
    			// Only the compressor, evaporator and expansion-valve tags replace the label;
    			// others, such as "Pipe to Receiver" with goal 34, show the raw tag. An unmatched
    			// tag leaves thermGoal unchanged.
    			objectHitter = hit.collider.gameObject.tag;
    			if (hit.collider.gameObject.tag == "Pipe to Compressor")
    			{
    				objectHitter = "Suction Line";
    				thermGoal = 5;
    			}
				if (hit.collider.gameObject.tag == "Pipe to Condenser")
				{
					thermGoal = 63;
				}
				if (hit.collider.gameObject.tag == "Pipe to Receiver")
				{
					thermGoal = 34;
				}
				if (hit.collider.gameObject.tag == "Pipe to Evaporator")
    			{
    				objectHitter = "Liquid Line";
    				thermGoal = -5;
    			}
				if (hit.collider.gameObject.tag == "Pipe to ExpansionValve")
				{
					objectHitter = "Liquid Line";
					thermGoal = 29;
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
    		// Flags are cleared before the gauge raycast, so a click anywhere off a zoom target
    		// closes the open zoom view.
    		bool wasZoomBlue = zoomBlueBool;
    		bool wasZoomRed = zoomRedBool;
    		if (zoomBlueBool) { zoomBlueBool = false; }
    		if (zoomRedBool) { zoomRedBool = false; }

    		if (Physics.Raycast(ray, out hit, 10000, myGaugeLayerMask))
    		{
    		
				Debug.Log("Gauge: " + hit.collider.gameObject);
				// Each hit on this tag flips red on or off; the result is copied out later in this
				// Update.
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
				// One tag per collider, so at most one zoom flag can come out true.
				if (hit.collider.tag == "redGaugeZoom")
				{
					if (wasZoomRed) { zoomRedBool = false; }
					else { zoomRedBool = true; }
				}
				else { zoomRedBool = false; }
			}
		}

		// Steps 0.1 per frame. From 20.2 to a goal of 34, that takes 138 frames, about 2.3 seconds
		// at 60 fps.
		if (thermCount < thermGoal) { thermCount += 0.1f; }
		if (thermCount > thermGoal) { thermCount -= 0.1f; }
		// One decimal place, so 33.96 would show as "34.0".
		thermCountPrint = thermCount.ToString("F1");

		// While off, this forces the hand, wrench and recovery-unit flags false on every frame;
		// while on, it sets only the on/off and wrench flags.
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

    // Blue is handled first and clears red, so only one camera can be on.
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
		// customSkin2 applies to the texture and first label before the skin is switched.
		GUI.skin = customSkin2;

		if (tempBool == true)
		{
			GUI.Label(new Rect(-15-28, 330, 400, 400), aTexture);
			GUI.Label(new Rect(30, 425, 600, 40), string.Empty + objectHitter);
			
			GUI.skin = customSkin1;
			// The second draw of the same label in the same rect lands on top of the first.
			GUI.Label(new Rect(30, 425, 600, 40), string.Empty + objectHitter);
			GUI.skin = customSkin;
			GUI.Label(new Rect(130-40, 375, 200, 200), thermCountPrint + "c");
		}
	}
}
