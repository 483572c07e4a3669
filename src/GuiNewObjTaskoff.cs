/*
 * Draws a row of immediate-mode buttons that opens one of four panels at a time (menu, tools,
 * camera, info) and keeps the resulting choices in public static flags that other scripts can
 * read. OnGUI turns clicks into flag changes. Update closes the open panel whenever the cursor
 * drops more than 160 pixels below the top of the screen, and keeps a once-per-second BoolCheck
 * running. BoolCheck copies the info, thermometer and valve-wrench flags into static fields of
 * other classes, so those changes arrive on the next tick unless BoolCheck is called directly, as
 * the info button does. Camera buttons instead write the camSwitchTaskoff flags and call its
 * CamSwitch at once.
 */
using UnityEngine;

public class GuiNewObjTaskoff : MonoBehaviour {
    //***************************************************************************
    //***OBJECTIVE**:GUIPARENT-script for activation script,off version
    //***************************************************************************
    //----PUBLIC VARIABLES and STATIC BOOLS
    public GUISkin customSkin;

    //----PRIVATE VARIABLE DECLARATIONS
    private HoriPivot jsScript4;
    private VertPivot jsScript5;
    //ButtonPress Bools
    public static bool menuBool;
    public static bool mainMenuBool;
    public static bool exitBool;
    public static bool profileBool;
    public static bool toolBool;
    public static bool thermBool;
    public static bool valveWBool;
    public static bool leakBool;
    public static bool touchBool;
    public static bool cameraBool;
    public static bool infoButtonBool;
    public static bool infoBool;
    //YPosition - for mouse location
    public static float yPos;

    //*****************************************************************************
    //FUNCTION DEFINITIONS
    //*****************************************************************************
    void Awake()
    {
        // Static flags belong to the class rather than this instance, so they keep their values
        // when the scene is left and loaded again through the main menu button. The assignments
        // below set every panel and tool back to off each time this component wakes.
        jsScript4 = GetComponent<HoriPivot>();
        jsScript5 = GetComponent<VertPivot>();

        //initializations existing, to allow a reset
        menuBool = false;
        mainMenuBool = false;
        exitBool = false;
        profileBool = false;
        toolBool = false;
        thermBool = false;
        valveWBool = false;
        leakBool = false;
        touchBool = false;
        cameraBool = false;
        infoButtonBool = false;
        infoBool = false;
    }

    void Start()
    {
        Screen.showCursor = true;

    }

    void Update()
    {
        //turns off buttons
        yPos = Input.mousePosition.y;
        // Input.mousePosition measures y from the bottom edge, so this closes the panels once the
        // cursor is more than 160 pixels below the top. With a screen height of 768 the threshold
        // is 608: at y=700 the panels stay open, and at y=500 they close. The tool toggles and
        // infoBool are left as they are.
        if (yPos < (((Screen.height) - 160)))
        {
            menuBool = false;
            toolBool = false;
            cameraBool = false;
            infoButtonBool = false;
        }

        //delay on boolCheck - quick to ensure runs after initial startup until correct info can be confirmed
        if (!IsInvoking("BoolCheck"))
        {
            // The first call comes after one second and later calls come every second. The
            // IsInvoking guard stops each frame from scheduling another repeating call on top of
            // the running one.
            InvokeRepeating("BoolCheck", 1, 1);
        }
    }

    void BoolCheck()
        {
        //***************************************These bools are then read in specific task scripts*************************
        //INFOTEXT
        if (infoBool == true)
        {
            Labels.InfoUse = true;
        }
        else
        {
            // Turning info off also empties the shown text and clears the Labels flag, so stale
            // text is not kept for the next time info is switched on.
            Labels.InfoUse = false;
            Labels.infoThis = "";
            Labels.InfoBool = false;
        }
        //THERMBOOL
        if (thermBool == true)
        {
            // One flag drives every thermometer class listed here, so all of them switch together.
            thermNew.tempBool = true;
            thermNew1test.tempBool = true;
            thermNew2test.tempBool = true;
            thermNew3test.tempBool = true;
            thermNew4atest.tempBool = true;
            thermNew4btest.tempBool = true;
            thermNew5test.tempBool = true;
            thermNew6test.tempBool = true;
            thermNew7atest.tempBool = true;
            thermNew7btest.tempBool = true;
            thermNew7test.tempBool = true;
            thermNewNoFault.tempBool = true;
        }
        else
        {
            thermNew.tempBool = false;
            thermNew1test.tempBool = false;
            thermNew2test.tempBool = false;
            thermNew3test.tempBool = false;
            thermNew4atest.tempBool = false;
            thermNew4btest.tempBool = false;
            thermNew5test.tempBool = false;
            thermNew6test.tempBool = false;
            thermNew7atest.tempBool = false;
            thermNew7btest.tempBool = false;
            thermNew7test.tempBool = false;
            thermNewNoFault.tempBool = false;
        }    
        //VALVEWRENCHBOOL
        if (valveWBool == true)
        {
            wrenchUseScript.wrenchUse = true;
        }
        else
        {
            wrenchUseScript.wrenchUse = false;
        }
    }
    //GUI INPUT - to activate
    void OnGUI()
    {
        GUI.skin = customSkin;

        //MENU BUTTON SECTION
        if (GUI.Button(new Rect(Screen.width - 120, 20, 100, 45), "menu"))
        {
            menuBool = true;
            toolBool = false;
            cameraBool = false;
            infoButtonBool = false;
        }

        if (menuBool == true)
        {
            // At a width of 1024 this sits at x=794, directly left of the main menu button at
            // x=904.
            if (GUI.Button(new Rect(Screen.width - 230, 75, 100, 45), "maximise"))
            {
                //MAXIMIZE
                if (Screen.fullScreen == true)
                {
                    menuBool = false;
                    Screen.fullScreen = false;
                }
                else
                {
                    menuBool = false;
                    Screen.fullScreen = true;
                }
            }
            //MAIN MENU        
            if (GUI.Button(new Rect(Screen.width - 120, 75, 100, 45), "mainMenu"))
            {
                //LINK to another page
                menuBool = false;
                // Scene index 0 is the first scene in the build settings. The static flags keep
                // their values until Awake resets them.
                Application.LoadLevel(0);
            }
        }


        //INFO SECTION
        if (GUI.Button(new Rect(Screen.width * 0.75f - 110, 20, 100, 45), "info"))
        {
            menuBool = false;
            toolBool = false;
            infoButtonBool = true;
            cameraBool = false;
        }


        //TOOL SECTION
        if (GUI.Button(new Rect(Screen.width * 0.25f + 10, 20, 100, 45), "tools"))
        {
            menuBool = false;
            toolBool = true;
            cameraBool = false;
            infoButtonBool = false;
        }

        //CAMERA SECTION
        if (GUI.Button(new Rect(20, 20, 100, 45), "camera"))
        {
            menuBool = false;
            toolBool = false;
            cameraBool = true;
            infoButtonBool = false;
        }

        //TOOL SWITCH
        if (toolBool == true)
        {
            //THERMBOOL TOGGLE
            if (GUI.Button(new Rect(120, 75, 100, 45), "therm"))
            {
                // Choosing a tool closes the tool bar. The toggled flag reaches other scripts
                // through BoolCheck, so the change can take up to a second to arrive.
                toolBool = false;
                //toggle
                thermBool = !thermBool;
            }
            //VALVEWRENCH TOGGLE
            if (GUI.Button(new Rect(230, 75, 100, 45), "valve"))
            {
                toolBool = false;
                //toggle
                valveWBool = !valveWBool;
            }
            //LEAKCHECK TOGGLE
            if (GUI.Button(new Rect(340, 75, 100, 45), "leak"))
            {
                // BoolCheck copies neither leakBool nor touchBool anywhere, so these two are seen
                // only through their public static fields.
                toolBool = false;
                //toggle
                leakBool = !leakBool;
            }
            //AIRTOUCH TOGGLE
            if (GUI.Button(new Rect(450, 75, 100, 45), "touch"))
            {
                toolBool = false;
                //toggle
                touchBool = !touchBool;
            }
        }  

        //CAMERA SWITCH
        if (cameraBool == true)
        {
            //ROOM CAMERA
            if (GUI.Button(new Rect(20, 75, 100, 45), "room"))
            {
                // All four camera flags are written before CamSwitch is called, so exactly one of
                // them is true when it runs.
                cameraBool = false;
                //initialize camera bool values
                camSwitchTaskoff.setupCamBool = false;
                camSwitchTaskoff.roomCamBool = true;
                camSwitchTaskoff.coldCamBool = false;
                camSwitchTaskoff.evapCamBool = false;
                camSwitchTaskoff.CamSwitch();

            }
            //SETUP CAMERA
            if (GUI.Button(new Rect(130, 75, 100, 45), "setup"))
            {
                cameraBool = false;
                //initialize camera bool values
                camSwitchTaskoff.setupCamBool = true;
                camSwitchTaskoff.roomCamBool = false;
                camSwitchTaskoff.coldCamBool = false;
                camSwitchTaskoff.evapCamBool = false;
                camSwitchTaskoff.CamSwitch();
            }
            //COLD CAMERA
            if (GUI.Button(new Rect(240, 75, 100, 45), "cold"))
            {
                cameraBool = false;
                //initialize camera bool values
                camSwitchTaskoff.setupCamBool = false;
                camSwitchTaskoff.roomCamBool = false;
                camSwitchTaskoff.coldCamBool = true;
                camSwitchTaskoff.evapCamBool = false;
                camSwitchTaskoff.CamSwitch();

            }
            //EVAP CAMERA
            if (GUI.Button(new Rect(350, 75, 100, 45), "evap"))
            {
                cameraBool = false;
                //initialize camera bool values
                camSwitchTaskoff.setupCamBool = false;
                camSwitchTaskoff.roomCamBool = false;
                camSwitchTaskoff.coldCamBool = false;
                camSwitchTaskoff.evapCamBool = true;
                camSwitchTaskoff.CamSwitch();

            }
        }


        //INFO SWITCH
        if (infoButtonBool == true)
        {
            if (GUI.Button(new Rect(Screen.width/2 + 200, 75, 100, 45), "info"))
            {
                infoButtonBool = false;
                infoBool = !infoBool;
                // Calling BoolCheck here applies the info change straight away instead of waiting
                // up to a second for the repeating call.
                BoolCheck();
            }
        }
     }
}
