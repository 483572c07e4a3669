/*
 * Reads left clicks through two raycasts: one against the thermometer layer, which picks thermGoal
 * and a label by tag, and one against the gauge layer, which toggles the red and blue on/off or
 * zoom flags. Each Update steps the shared static thermCount toward the goal and publishes the
 * side flags to static fields on other components. It then enables at most one zoom camera, and
 * OnGUI draws the reading while tempBool holds.
 */
using UnityEngine;

public class thermNew3test : MonoBehaviour
{

	/// <summary>
	/// Label skins: customSkin2 for the texture and first label, customSkin1 for the overlay label,
	/// customSkin for the number.
	/// </summary>
	public Texture aTexture;
	public GUISkin customSkin;
	public GUISkin customSkin1;
	public GUISkin customSkin2;
					
    /// <summary>
    /// thermCount at one decimal, refreshed each frame.
    /// </summary>
    public string thermCountPrint;
    /// <summary>
    /// Either the hit tag or a replacement name for it.
    /// </summary>
    public string objectHitter;
    public LayerMask myThermLayerMask;
    public LayerMask myGaugeLayerMask;
    /// <summary>
    /// Must be true for OnGUI to draw anything.
    /// </summary>
    public static bool tempBool;

    public Camera cameraBlueGauge;
    public Camera cameraRedGauge;
    /// <summary>
    /// Static, so every instance of this class sees the same zoom and on/off state.
    /// </summary>
    public static bool zoomBlueBool;
    public static bool zoomRedBool;
    public static bool redOnBool;
    public static bool blueOnBool;


	/// <summary>
	/// Resolved in Awake by type name on this GameObject; null when the component is missing.
	/// </summary>
	private rednob jsScript1;
	private bluenob jsScript2;
	private redhand jsScript3;
	private bluehand jsScript4;
	private RecoveryUnitRed jsScript5;
	private RecoveryUnitBlue jsScript6;

    public float thermGoal = 20;
    /// <summary>
    /// Static shared reading, initially 20.2 against a goal of 20.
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
        // Gauge cameras stay off until a zoom click sets a flag.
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
    		// Limited to 10000 units and to myThermLayerMask.
    		if (Physics.Raycast(ray, out hit, 10000, myThermLayerMask))
    		{
    			Debug.Log("You hit: " + hit.collider.gameObject);
    			// Tags without a branch keep the raw tag as the label and leave the goal
    			// unchanged. "Pipe to ExpansionValve" becomes "Liquid Line" with goal 20.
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
					thermGoal = 20;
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
					thermGoal = 5;
				}
    		}
    	}

    	if (Input.GetMouseButtonDown(0))	
    	{
    		// The previous zoom state is saved before clearing, so clicking an open zoom closes it
    		// and missing every gauge also closes it.
    		bool wasZoomBlue = zoomBlueBool;
    		bool wasZoomRed = zoomRedBool;
    		if (zoomBlueBool) { zoomBlueBool = false; }
    		if (zoomRedBool) { zoomRedBool = false; }

    		if (Physics.Raycast(ray, out hit, 10000, myGaugeLayerMask))
    		{
    		
				Debug.Log("Gauge: " + hit.collider.gameObject);
				// Flips the red flag per press; outside effects follow in the flag copy below.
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
				// Because a collider has one tag, at most one zoom flag ends up true.
				if (hit.collider.tag == "redGaugeZoom")
				{
					if (wasZoomRed) { zoomRedBool = false; }
					else { zoomRedBool = true; }
				}
				else { zoomRedBool = false; }
			}
		}

		// Moves 0.1 per frame: from 20.2 toward the "Air off Evaporator" goal of 5 takes 152
		// frames, about 2.5 seconds at 60 fps.
		if (thermCount < thermGoal) { thermCount += 0.1f; }
		if (thermCount > thermGoal) { thermCount -= 0.1f; }
		// F1 keeps one decimal, so 5.04 shows as "5.0".
		thermCountPrint = thermCount.ToString("F1");

		// Repeated every frame, so while off, the hand, wrench and recovery-unit flags stay false;
		// while on, only the on/off and wrench flags are set.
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

    // Blue wins if both flags were set, since this block clears red before red is checked.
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
		GUI.skin = customSkin2;

		// The label is drawn twice in one rect with two skins; the second draw overlays the first.
		if (tempBool == true)
		{
			GUI.Label(new Rect(-15-28, 330, 400, 400), aTexture);
			GUI.Label(new Rect(30, 425, 600, 40), string.Empty + objectHitter);

			GUI.skin = customSkin1;
			GUI.Label(new Rect(30, 425, 600, 40), string.Empty + objectHitter);
			GUI.skin = customSkin;
			GUI.Label(new Rect(130 - 40, 375, 200, 200), thermCountPrint + "c");
		}
	}
}
