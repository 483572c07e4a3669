/*
 * Simulates a handheld thermometer and two gauge controls, all driven by left mouse clicks. Each
 * frame Update casts a ray from the main camera through the cursor. A click on the thermometer
 * layer picks a target reading from the hit object's tag, and a click on the gauge layer toggles
 * red or blue power or one zoomed gauge camera. The shown reading creeps toward the target by 0.1
 * per frame, and the power flags are pushed into static flags of other scripts every frame. OnGUI
 * draws the reading and its label only while tempBool is set.
 */
using UnityEngine;

public class thermNew4atest : MonoBehaviour
{

    public Texture aTexture;
    /// <summary>
    /// Static, so one reading is shared by every instance of this class and survives scene loads;
    /// Start does not reset it, so 20.2 applies only the first time the class is used.
    /// </summary>
    public static float thermCount = 20.2f;
    public float thermGoal = 20f;
    public GUISkin customSkin;
    public GUISkin customSkin1;
    public GUISkin customSkin2;
    public string thermCountPrint;
    public string objectHitter;
    public LayerMask myThermLayerMask;
    public LayerMask myGaugeLayerMask;
    /// <summary>
    /// Gates all drawing in OnGUI; in this class it is only ever cleared, by Start.
    /// </summary>
    public static bool tempBool;

    public Camera cameraBlueGauge;
    public Camera cameraRedGauge;
    public static bool zoomBlueBool;
    public static bool zoomRedBool;

    public static bool redOnBool;
    public static bool blueOnBool;

    private rednob jsScript1;  //actually just the color of the texture the mouse circles when it's over this balancing/release valve game object
    private bluenob jsScript2;

    private redhand jsScript3; //the script that stops the recovery unit and connects the hose to the
    private bluehand jsScript4; //unit

    private RecoveryUnitRed jsScript5; //script for the recovery unit itself - yellow light etc - holds system knowledge of whether still connected
    private RecoveryUnitBlue jsScript6; //script for the recovery unit itself - yellow light etc - holds system knowledge of whether still connected


    /// <summary>
    /// Caches components on this same GameObject once; GetComponent returns null for any that are
    /// not attached.
    /// </summary>
    void Awake()
    {
        jsScript1 = GetComponent<rednob>();
        jsScript2 = GetComponent<bluenob>();
        jsScript3 = GetComponent<redhand>();
        jsScript4 = GetComponent<bluehand>();
        jsScript5 = GetComponent<RecoveryUnitRed>();
        jsScript6 = GetComponent<RecoveryUnitBlue>();
    }

    /// <summary>
    /// Statics outlive the object, so they are reset here to start with both gauges off and
    /// unzoomed; the two camera fields must be assigned or these lines throw.
    /// </summary>
    void Start()
    {
        zoomRedBool = false;
        zoomBlueBool = false;
        cameraBlueGauge.enabled = false;
        cameraRedGauge.enabled = false;
        redOnBool = false;
        blueOnBool = false;
        tempBool = false;


    }


    void Update()
    {


        Ray MyRay = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;

        // Needs a left click this frame and a hit within 10000 units on the thermometer layer.
        if (Input.GetMouseButtonDown(0) && Physics.Raycast(MyRay, out hit, 10000f, myThermLayerMask))
        {
            Debug.Log("You hit: " + hit.collider.gameObject);
            objectHitter = hit.collider.gameObject.tag;


            // These are separate ifs, but a tag can match only one; an unlisted tag shows its raw
            // name and leaves thermGoal unchanged, so the reading keeps heading to the last
            // target.
            if (hit.collider.gameObject.tag == "Pipe to Compressor")   //suction line is a child of Pipe TO Compressor
            {
                objectHitter = "Suction Line";
                thermGoal = 1f;
            }

            if (hit.collider.gameObject.tag == "Pipe to Condenser")
            {
                thermGoal = 63f;
            }

            if (hit.collider.gameObject.tag == "Pipe to Receiver")    //condenser to receiver is a child of pipe to receiver
            {
                thermGoal = 29f;
            }

            if (hit.collider.gameObject.tag == "Pipe to Evaporator")  //liquid line to expansion valve is a child of pipe to Evaporator
            {
                objectHitter = "Liquid Line";
                thermGoal = -5;
            }

            if (hit.collider.gameObject.tag == "Pipe to ExpansionValve")  //liquid line is a further child of pipe to expansion valve
            {
                objectHitter = "Liquid Line";
                thermGoal = 29f;
            }



            if (hit.collider.gameObject.tag == "Air on Condensor") //approx ambient
            {
                thermGoal = 20f;
            }

            if (hit.collider.gameObject.tag == "Air off Condensor")  //slightly warmer than ambient
            {
                thermGoal = 27f;
            }


            if (hit.collider.gameObject.tag == "Air on Evaporator")  //Slightly cooler than ambient
            {
                thermGoal = 10f;
            }

            if (hit.collider.gameObject.tag == "Air off Evaporator")  //a lot cooler than ambient
            {
                thermGoal = 8f;
            }
        }

        // Runs on every left click, even one that hits nothing, so any click closes an open zoom
        // view.
        if (Input.GetMouseButtonDown(0))
        {
            // Prior zoom state is saved before clearing so the zoom control can toggle: zoomed
            // plus a click gives off, unzoomed plus a click gives on.
            bool wasZoomBlue = zoomBlueBool;
            bool wasZoomRed = zoomRedBool;
            if (zoomBlueBool)
            {
                zoomBlueBool = false;
            }
            if (zoomRedBool)
            {
                zoomRedBool = false;
            }


            if (Physics.Raycast(MyRay, out hit, 10000f, myGaugeLayerMask))
            {
                Debug.Log("Gauge: " + hit.collider.gameObject);
                // The new flag is pushed to the other scripts later in this same Update.
                if (hit.collider.tag == "redOn")
                {
                    Debug.Log("you pressed redon");
                    if (redOnBool == true)
                    {
                        redOnBool = false;
                        Debug.Log("you pressed redon it's off");

                    }
                    else
                    {

                        redOnBool = true;

                        Debug.Log("you pressed redon it's on");
                    }
                }
                if (hit.collider.tag == "blueOn")
                {
                    Debug.Log("you pressed blueon");

                    if (blueOnBool == true)
                    {
                        blueOnBool = false;
                        Debug.Log("you pressed blueon it's off");
                    }
                    else
                    {
                        blueOnBool = true;
                        Debug.Log("you pressed blueon it's on");
                    }
                }
                if (hit.collider.tag == "blueGaugeZoom")
                {
                    if (wasZoomBlue == true)
                    {
                        zoomBlueBool = false;
                    }
                    else
                    {
                        zoomBlueBool = true;

                    }

                }
                else
                {
                    zoomBlueBool = false;
                }

                if (hit.collider.tag == "redGaugeZoom")
                {
                    if (wasZoomRed == true)
                    {
                        zoomRedBool = false;
                    }
                    else
                    {
                        zoomRedBool = true;
                    }
                }
                else
                {
                    zoomRedBool = false;
                }

            }
        }








        // Fixed step per frame, so speed follows frame rate: from 20.2 to a goal of 63 takes about
        // 428 frames, roughly 7 seconds at 60 fps.
        if (thermCount < thermGoal)
        {
            thermCount = thermCount + 0.1f;
        }
        // Runs in the same frame as the add, so once the reading is less than 0.1 below the goal
        // the add is undone here and the value holds.
        if (thermCount > thermGoal)
        {
            thermCount = thermCount - 0.1f;
        }

        thermCountPrint = thermCount.ToString("F1");

        // While off, this overwrites the other scripts' flags every frame, so whatever they set is
        // undone on the next Update.
        if (redOnBool == false)
        {
            redOn.redOnBool = false;
            redOff.redOffBool = true;
            redhand.testredhandOnBool = false;
            redhand.testredhandBool = false;
            AnimateWrench1.connected = false;
            RecoveryUnitRed.recoConBool = false;
            RecoveryUnitRed.recoConOnBool = false; // so the unit stops responding to gaugeNob tag
        }
        else
        {
            // While on, only the switch and wrench flags are forced; the hand and recovery unit
            // flags are left to their own scripts.
            redOn.redOnBool = true;
            redOff.redOffBool = false;
            AnimateWrench1.connected = true;
        }


        if (blueOnBool == false)
        {
            blueOn.blueOnBool = false;
            blueOff.blueOffBool = true;
            bluehand.testbluehandOnBool = false;  //ie power isn't hooked up to anything
            bluehand.testbluehandBool = false;

            RecoveryUnitBlue.recoConBool = false;
            RecoveryUnitBlue.recoConOnBool = false; // so the unit stops responding to gaugeNob tag

            AnimateWrench2.connected = false;
        }
        else
        {
            blueOn.blueOnBool = true;
            blueOff.blueOffBool = false;
            AnimateWrench2.connected = true;
        }





        // Blue is checked first, so if both flags were ever true the blue view wins and red is
        // cleared before its check.
        if (zoomBlueBool == true)
        {
            cameraBlueGauge.enabled = true;
            zoomRedBool = false;
        }
        else
        {
            cameraBlueGauge.enabled = false;
        }


        if (zoomRedBool == true)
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

        if (tempBool == true)
        {
            GUI.Label(new Rect(-43f, 330f, 400f, 400f), aTexture);

            // Concatenating with string.Empty turns a null label into an empty one.
            GUI.Label(new Rect(30f, 425, 600f, 40f), string.Empty + objectHitter);
            GUI.skin = customSkin1;
            // The same text in the same rectangle is drawn again with another skin, so this copy
            // is layered over the first.
            GUI.Label(new Rect(30f, 425, 600f, 40f), string.Empty + objectHitter);

            GUI.skin = customSkin;
            GUI.Label(new Rect(90, 375f, 200, 200), thermCountPrint + "c");
        }





    }
}
