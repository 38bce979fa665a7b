using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Button callbacks for menus, lessons and the beginner method's step pages. Almost every handler
/// adds one to rjdtcls.adplaycount and stores a screen code in variableSet.backAndroid, so each new
/// handler should do both to keep the tap count and the Android back button consistent.
/// </summary>
public class CallbackScripts : MonoBehaviour
{
    public GameObject playCube, learnCube, learnMenu, basicsMenu, RubikCanvas, PiecesCanvas, FacesCanvas, NotationCanvas, AlgorithmsCanvas, beginnerCanvas, fridrichCanvas, privacyCanvas, playMenu, mainMenu, title, StoreMenu, CreditMenu, beginnerssubpage, f2lsubpage, watchadcanvas, basicbuttons, BeginnersSubPagesBack, CrossPage, WhiteCornerPage, Layer2EdgePage, YellowCrossOrientPage, YellowCrossPermPage, YellowCornersPermPage, YellowCornersOrientPage, resetcubeobj, seperateRotateObject, f2lAlgsObject, colorcontrol, background, exitbtn;
    public GameObject undobtn;
    public GameObject shuffletoggle;
    private Toggle Shuffletg;
    public GameObject Panel;
    public GameObject InstructionCanvas, OptionsBtn, varset, Notation;
    [SerializeField] public Text hintText;
    public GameObject HintToggle;
    private Toggle hinttg;
    /// <summary>
    /// Remembers which beginner step page is open: 1 is White Cross, 2 White Corners, 3 Layer 2
    /// Edges, 4 Yellow Cross Orientation, 5 Yellow Cross Permutation, 6 Yellow Corners Permutation,
    /// 7 Yellow Corners Orientation. It starts at 0, and 0 matches no page.
    /// </summary>
    private int BeginnersSubPagesBackFlag;
    /// <summary>
    /// Counts how many times Play is opened. It is reset to 0 in Start and only rjonclickPlay
    /// increases it.
    /// </summary>
    public int onclickfirst = 0;
    rjResetScript scriptreset;
    rjColourControl colorcntrl;
    separateRotation seprotate;
    VariableSetScript variableSet;
    public GameObject NotationBtnTg;
    private Toggle notationbuttontoggle;
    rjDataClass rjdtcls;
    public GameObject rjdataclass2;
    public GameObject cubeRotTg;
    Toggle cuberottoggle;


    // Start is called before the first frame update
    void Start()
    {
        
// These lookups assume each assigned object carries the named component. If one is missing, the
// field stays null and the first handler that uses it throws.
scriptreset = resetcubeobj.GetComponent<rjResetScript>();
colorcntrl = colorcontrol.GetComponent<rjColourControl>();
seprotate = seperateRotateObject.GetComponent<separateRotation>();
variableSet = varset.GetComponent<VariableSetScript>();
rjdtcls = rjdataclass2.GetComponent<rjDataClass>();
        
// The play-open counter starts again from zero every time this component starts.
onclickfirst = 0;

        

    }

    /// <summary>
    /// Flips the cube rotation toggle. Setting isOn also fires the toggle's onValueChanged
    /// listeners, so any behaviour tied to the toggle runs too.
    /// </summary>
    public void settingCuberotToggleCB() {

        // The Toggle is fetched on every call, so these handlers work even before Start has run.
        cuberottoggle = cubeRotTg.GetComponent<Toggle>();

        if(cuberottoggle.isOn)
        {
        cuberottoggle.isOn = false;

        }
        else if(!cuberottoggle.isOn) {

         cuberottoggle.isOn = true;
    	         
       }   
    }

    /// <summary>
    /// Flips the notation toggle and shows or hides the Notation panel directly, so the two stay in
    /// step even if no listener is attached.
    /// </summary>
    public void settingNotationsToggleCB()
    {
        notationbuttontoggle = NotationBtnTg.GetComponent<Toggle>();

        if(notationbuttontoggle.isOn)
        {
        notationbuttontoggle.isOn = false;
        Notation.SetActive(false);
        }
        else if(!notationbuttontoggle.isOn) {

         notationbuttontoggle.isOn = true;
        Notation.SetActive(true);
    	         
       }   
    }
    /// <summary>
    /// Makes the Notation panel match the toggle's current state. It reads isOn and never writes
    /// it, so it can serve as the toggle's onValueChanged handler without calling itself again.
    /// </summary>
    public void settingNotationsToggleCB_Togglechange()
    {
        notationbuttontoggle = NotationBtnTg.GetComponent<Toggle>();

        if(notationbuttontoggle.isOn)
        {
        Notation.SetActive(true);
        }
        else if(!notationbuttontoggle.isOn) {

     
        Notation.SetActive(false);
    	         
       }   
    }

    /// <summary>
    /// Only switches the toggle off and never touches the panel. The Notation panel closes only if
    /// a listener such as settingNotationsToggleCB_Togglechange is attached. If the toggle is
    /// already off, nothing happens.
    /// </summary>
    public void notationOff(){

        notationbuttontoggle = NotationBtnTg.GetComponent<Toggle>();

        if(notationbuttontoggle.isOn)
        {
        notationbuttontoggle.isOn = false;
        
        }
    }

 


public void rjonclickcredits()
    {

        // In the open handlers b1 is true and b0 is false. In the matching back handlers the two
        // values are swapped, so the same lines undo the open.
        bool b1 = true, b0 = false;
        rjdtcls.adplaycount = rjdtcls.adplaycount+1;

        // Activate the Credits Canvas

          CreditMenu.SetActive(b1);

        // Deactivate the Main Menu Canvas
          
        mainMenu.SetActive(b0); 
        title.SetActive(b0);
        exitbtn.SetActive(b0);

        // Setting the new value for Android Back Button

          variableSet.backAndroid = "credits";
    }

    public void rjonclickcredits_back()
    {
     // Here b1 is false and b0 is true, the reverse of the open handler, so the Credits screen
     // hides and the main menu returns.
     bool b1 = false, b0 = true;
     rjdtcls.adplaycount = rjdtcls.adplaycount+1;
     CreditMenu.SetActive(b1);
     mainMenu.SetActive(b0);
     title.SetActive(b0);
     exitbtn.SetActive(b0);

    	// "0" marks the main menu as the current screen for the Android back button.
    	variableSet.backAndroid = "0";
    }
    public void rjonclickInstructions()
    {
    bool b1 = true, b0 = false;
    rjdtcls.adplaycount = rjdtcls.adplaycount+1;
    InstructionCanvas.SetActive(b1);
    background.SetActive(b0);
    mainMenu.SetActive(b0);
    title.SetActive(b0);
    exitbtn.SetActive(b0);

    variableSet.backAndroid = "5";


    }

    public void rjonclickInstructions_back()
    {
    bool b1 = false, b0 = true;
    rjdtcls.adplaycount = rjdtcls.adplaycount+1;
    InstructionCanvas.SetActive(b1);
    background.SetActive(b0);
    mainMenu.SetActive(b0);
    title.SetActive(b0);
    exitbtn.SetActive(b0);

    variableSet.backAndroid = "0";

    }

    public void rjonclickStore()
    {

        bool b1=true, b0=false;
        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        // Activating the Store Canvas
        StoreMenu.SetActive(b1);
        // Deactivating the Background
        background.SetActive(b0);
        // Deactivating the Main Menu
        mainMenu.SetActive(b0);
        title.SetActive(b0);
        exitbtn.SetActive(b0);

        //Setting the new value for Android Back Button

        variableSet.backAndroid = "6";

    }
    public void rjonclickStore_Back()
    {

        bool b1=false, b0=true;
        // Deactivating the Store Canvas
        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        StoreMenu.SetActive(b1);
        // Activating the Background
        background.SetActive(b0);
        // Activating the Main Menu
        mainMenu.SetActive(b0);
        title.SetActive(b0);
        exitbtn.SetActive(b0);

        //Setting the new value for Android Back Button

        variableSet.backAndroid = "0";

    }
    // Start Solving Your Rubik's Cube
    public void rjonclickPlay()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=true, b0=false;
        // Activating Cube 
        playCube.SetActive(b1);

        // Activating the Play Menu Canvas
        playMenu.SetActive(b1);

        // Deactivating the Main Menu Canvas
        mainMenu.SetActive(b0);
        title.SetActive(b0);

        // Deactivating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        OptionsBtn.SetActive(b1);
        variableSet.backAndroid = "1";

    	// This is the only place onclickfirst is increased.
    	onclickfirst++;
    }
    public void rjonclickPlay_Back()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=false, b0=true;
        // Deactivating Cube 
        playCube.SetActive(b1);

        // Deactivating the Play Menu Canvas
        playMenu.SetActive(b1);

        // Activating the Main Menu Canvas
        mainMenu.SetActive(b0);
        title.SetActive(b0);

        // Activating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        OptionsBtn.SetActive(b1);

        variableSet.backAndroid = "0";

        // Leaving play turns the notation help off, so it is not left showing the next time a cube
        // screen opens.
        notationOff();
    }
    public void rjonclickLearnBasics()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=true, b0=false;
        
        // Activating the Basics Menu Canvas
        basicsMenu.SetActive(b1);

        // Deactivating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Deactivating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        variableSet.backAndroid = "2";

    }
     public void rjonclickLearnBasics_Back()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=false, b0=true;
        
        // Deactivating the Basics Menu Canvas
        basicsMenu.SetActive(b1);

        // Activating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Activating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);

        variableSet.backAndroid = "0";
    }

    public void rjonclickBeginner()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=true, b0=false;
        
        // Activating the Beginner Canvas
        beginnerCanvas.SetActive(b1);

        // Deactivating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Deactivating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        title.SetActive(b0);

        variableSet.backAndroid = "3";


    }
    public void rjonclickBeginner_Back()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=false, b0=true;
        
        // Deactivating the Beginner Canvas
        beginnerCanvas.SetActive(b1);

        // Activating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Activating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        title.SetActive(b0);

        variableSet.backAndroid = "0";
    }

    public void rjonclickFridrich()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=true, b0=false;
        
        // Activating the Fridrich Canvas
        fridrichCanvas.SetActive(b1);

        // Deactivating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Deactivating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        title.SetActive(b0);

        variableSet.backAndroid = "4";
    }

    public void rjonclickFridrich_Back()
    {

        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        bool b1=false, b0=true;
        
        // Deactivating the Fridrich Canvas
        fridrichCanvas.SetActive(b1);

        // Activating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Activating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        title.SetActive(b0);

        variableSet.backAndroid = "0";
    }

    public void rjonclickPrivacy()
    {


        // Unlike the other screens, opening and closing Privacy does not add to adplaycount.
        bool b1=true, b0=false;

        // Activating the Privacy Canvas
        privacyCanvas.SetActive(b1);

        // Deactivating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Deactivating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        title.SetActive(b0);

        // "100" is the back-button code for the Privacy screen.
        variableSet.backAndroid = "100";
    }

    public void rjonclickPrivacy_Back()
    {


        bool b1=false, b0=true;

        // Deactivating the Privacy Canvas
        privacyCanvas.SetActive(b1);

        // Activating the Main Menu Canvas
        mainMenu.SetActive(b0);

        // Activating the Camera and Image "Background Jugglings"
        background.SetActive(b0);
        exitbtn.SetActive(b0);
        title.SetActive(b0);

        variableSet.backAndroid = "0";
    }

// Rubiks cube page - Subpage of Basic Back

    public void rjonclickRubiks()
    {
        bool b1 = true, b0 = false;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    RubikCanvas.SetActive(b1);

    // The basics lesson pages use codes "2.1" to "2.5". Every back handler here returns the code
    // to "2", the Basics menu.
    variableSet.backAndroid = "2.1";
    title.SetActive(b0);
    }

    public void rjonclickRubiks_Back()
    {
        bool b1 = false, b0 = true;
        
        rjdtcls.adplaycount = rjdtcls.adplaycount+1;
        basicsMenu.SetActive(b0);
        RubikCanvas.SetActive(b1);

        //Setting the backAndroid var to the new value.

        variableSet.backAndroid = "2";
        title.SetActive(b0);
    }

    public void rjonclickPieces()
    {
        bool b1 = true, b0 = false;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    PiecesCanvas.SetActive(b1);

    variableSet.backAndroid = "2.2";
    title.SetActive(b0);
    }
    public void rjonclickPieces_Back()
    {
        bool b1 = false, b0 = true;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    PiecesCanvas.SetActive(b1);

    //Setting the backAndroid var to the new value.

    variableSet.backAndroid = "2";
    title.SetActive(b0);
    }

    public void rjonclickFaces()
    {
        bool b1 = true, b0 = false;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    FacesCanvas.SetActive(b1);

    variableSet.backAndroid = "2.3";
    title.SetActive(b0);
    }

    public void rjonclickFaces_Back()
    {
        bool b1 = false, b0 = true;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    FacesCanvas.SetActive(b1);

    //Setting the backAndroid var to the new value.

    variableSet.backAndroid = "2";
    title.SetActive(b0);
    }

    public void rjonclickNotations()
    {
        bool b1 = true, b0 = false;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    NotationCanvas.SetActive(b1);

    variableSet.backAndroid = "2.4";
    title.SetActive(b0);
    }

    public void rjonclickNotations_Back()
    {
        bool b1 = false, b0 = true;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    NotationCanvas.SetActive(b1);

    //Setting the backAndroid var to the new value.

    variableSet.backAndroid = "2";
    title.SetActive(b0);
    }

    public void rjonclickAlgorithms()
    {
        bool b1 = true, b0 = false;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    AlgorithmsCanvas.SetActive(b1);

    variableSet.backAndroid = "2.5";
    title.SetActive(b0);
    }

    public void rjonclickAlgorithms_Back()
    {
        bool b1 = false, b0 = true;

    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    basicsMenu.SetActive(b0);
    AlgorithmsCanvas.SetActive(b1);

    //Setting the backAndroid var to the new value.

    variableSet.backAndroid = "2";

    title.SetActive(b0);
    }

//                 Beginner Cube

// White Cross - Beginner 


    public void rjonclickBeginnersWhiteCross()
    {

        // Every beginner step page opens with the same steps: reset the cube, reset its colours,
        // paint that step's pattern, show the text, reset again, then move the text back one page.
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        CrossPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        // rjResetColor runs before the step's colour pattern is applied, so the pattern starts
        // from reset colours rather than from whatever the previous page left.
        scriptreset.rjReset(); 
		colorcntrl.rjResetColor(); 
		colorcntrl.rjCross();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextCrossText();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Previous Canvas we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextCrossText()
    
        seprotate.rjPrevCrossText();

//The backAndroid must be set so all pages are moved back 
//To the Beginner Page.
        BeginnersSubPagesBackFlag = 1;

        HintToggle.SetActive(b1);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        // Every beginner step page uses "2.1", the same code as the Rubik's cube basics page, so
        // the back button sends them all through that same code.
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnersWhiteCross_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        // In this back handler b1 is false and b0 is true. The step page and practice cube hide,
        // and the learn menu shows again.
        CrossPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(b1);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

// White Corners

    public void rjonclickBeginnersWhiteCorners()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        WhiteCornerPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        scriptreset.rjReset(); 
		colorcntrl.rjResetColor(); 
		colorcntrl.rjFirstLayerCompleted();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextWhiteCornerText();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Previous Button we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextWhiteCornerText()
    
        seprotate.rjPrevWhiteCornerText();

        // 2 selects rjonclickBeginnersWhiteCorners_Back in rjBeginnersSubPageBack.
        BeginnersSubPagesBackFlag = 2;

        // The hint toggle is set with literal true and false here, while the White Cross handlers
        // use b1. For these handlers the result is the same.
        HintToggle.SetActive(true);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnersWhiteCorners_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        WhiteCornerPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(false);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

// Layer 2 Edge Pieces

     public void rjonclickBeginnersLayer2Edges()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        Layer2EdgePage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        scriptreset.rjReset(); 
		colorcntrl.rjResetColor(); 
		colorcntrl.rjSecondLayerCompleted();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextllayer2edgetext();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Second Sub Page Prev Button we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextllayer2edgetext()
    
        seprotate.rjPrevlayer2edgetext();

        // 3 selects rjonclickBeginnerLayer2Edges_Back.
        BeginnersSubPagesBackFlag = 3;

        HintToggle.SetActive(true);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnerLayer2Edges_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        Layer2EdgePage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(false);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

    // Layer 3 Yellow Cross Orientation

    public void rjonclickBeginnersYellowCrossOrientation()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        YellowCrossOrientPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        colorcntrl.rj2lookoll1();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextlayer3edgetext();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Third Sub Page Prev Button we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextlayer3edgetext()
    
        seprotate.rjPrevlayer3edgetext();
        // 4 selects rjonclickBeginnersYellowCrossOrientation_Back.
        BeginnersSubPagesBackFlag = 4;

        HintToggle.SetActive(true);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnersYellowCrossOrientation_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        YellowCrossOrientPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(false);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

    // Layer 3 Yellow Edges Permutation

    public void rjonclickBeginnersYellowCrossPerm()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        YellowCrossPermPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        colorcntrl.rjthirdLayerEdgesCompleted();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextlayer3edgetext1();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Fourth Sub Page Prev Button we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextlayer3edgetext1()
    
        seprotate.rjPrevlayer3edgetext1();

        // 5 selects rjonclickBeginnersYellowCrossPerm_Back.
        BeginnersSubPagesBackFlag = 5;

        HintToggle.SetActive(true);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnersYellowCrossPerm_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        YellowCrossPermPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(false);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

    // Layer 3 Yellow Corners Permutation

    public void rjonclickBeginnersYellowCornersPerm()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        YellowCornersPermPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        // No step colour pattern follows rjResetColor here, so this page opens on the reset
        // colours alone.
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextlayer3cornertext();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Fifth Sub Page Prev Button we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextlayer3cornertext()
    
        seprotate.rjPrevlayer3cornertext();

        // 6 selects rjonclickBeginnersYellowCornersPerm_Back.
        BeginnersSubPagesBackFlag = 6;

        HintToggle.SetActive(true);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnersYellowCornersPerm_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        YellowCornersPermPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(false);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

    // Layer 3 Yellow Corners Orientation

    public void rjonclickBeginnersYellowCornersOrient()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = true, b0 = false;

        YellowCornersOrientPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);

        // This page also applies no step pattern after rjResetColor.
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        
        //Activating Beginner Canvas text by using this function
        seprotate.rjNextlayer3cornertext1();

        //Resetes cube
        scriptreset.rjReset();

    // To activate Sixth Sub Page Prev Button we must first decrement counter by 1
    // and deactivate first sub page
    // But As soon as we activate the Beginner Page
    // we must take care that Prev Button will no longer work properly
    // As, we deactivated the First sub page 
    // So, we increment in the function rjNextlayer3cornertext1()
    
        seprotate.rjPrevlayer3cornertext1();

        // 7 selects rjonclickBeginnersYellowCornersOrient_Back.
        BeginnersSubPagesBackFlag = 7;

        HintToggle.SetActive(true);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);
        variableSet.backAndroid = "2.1";
        OptionsBtn.SetActive(b1);


    }

      public void rjonclickBeginnersYellowCornersOrient_Back()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        bool b1 = false, b0 = true;

        YellowCornersOrientPage.SetActive(b1);
        learnMenu.SetActive(b0);
        learnCube.SetActive(b1);
        HintToggle.SetActive(false);
        undobtn.SetActive(b1);
        Panel.SetActive(b0);

        variableSet.backAndroid = "2";
        OptionsBtn.SetActive(b1);

    }

    /// <summary>
    /// Closes whichever beginner step page was opened last, based on BeginnersSubPagesBackFlag. The
    /// flag is not cleared here, so calling this again re-runs the same back handler.
    /// </summary>
    public void rjBeginnersSubPageBack()
    {

// These are separate if statements, not else-if. Only one matches, because the flag holds a single
// value.
if(BeginnersSubPagesBackFlag == 1)
        {
            
            
            rjonclickBeginnersWhiteCross_Back();


        }
        
        if(BeginnersSubPagesBackFlag == 2)
        {
             
            
            rjonclickBeginnersWhiteCorners_Back();
           

        }

        if(BeginnersSubPagesBackFlag == 3)
        {
             
            
            rjonclickBeginnerLayer2Edges_Back();
            

        }

        if(BeginnersSubPagesBackFlag == 4)
        {
             
            
            rjonclickBeginnersYellowCrossOrientation_Back();
           

        }

        if(BeginnersSubPagesBackFlag == 5)
        {
            
            
            rjonclickBeginnersYellowCrossPerm_Back();
           

        }

        if(BeginnersSubPagesBackFlag == 6)
        {
             
            
            rjonclickBeginnersYellowCornersPerm_Back();
            

        }

        if(BeginnersSubPagesBackFlag == 7)
        {
            
            
            rjonclickBeginnersYellowCornersOrient_Back();
            

        }

       // This runs even when the flag is 0 and no page was closed, so the notation help is always
       // switched off.
       notationOff();
    }


// Beginner Page Prev Button following Buttons
    public void rjWhiteCrossPrevBtnCB()
    {   
        // Every Prev and Next callback rebuilds the cube for its step before turning the page, so
        // moves made on the practice cube are dropped on each page turn.
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor(); 
        // Prev and Next for a step must apply the same colour pattern that its opening handler
        // applies, or the cube will change look partway through the lesson.
        colorcntrl.rjCross();  
        seprotate.rjPrevCrossText();
    }
    // Beginner Page Next Button following Buttons
    public void rjWhiteCrossNextBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
		colorcntrl.rjResetColor(); 
		colorcntrl.rjCross();
        seprotate.rjNextCrossText();
    }

    public void rjWhiteCornersPrevBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset();
        colorcntrl.rjResetColor();
        colorcntrl.rjFirstLayerCompleted();
        seprotate.rjPrevWhiteCornerText();
    }

    public void rjWhiteCornersNextBtnCB()
    {
    rjdtcls.adplaycount=rjdtcls.adplaycount+1;
    scriptreset.rjReset();
    colorcntrl.rjResetColor();
    colorcntrl.rjFirstLayerCompleted();
    seprotate.rjNextWhiteCornerText();
    }

    public void rjLayer2EdgePrevBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
		colorcntrl.rjResetColor(); 
		colorcntrl.rjSecondLayerCompleted();
        seprotate.rjPrevlayer2edgetext();
    }
    public void rjLayer2EdgeNextBtnCB()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
		colorcntrl.rjResetColor(); 
		colorcntrl.rjSecondLayerCompleted();
        seprotate.rjNextllayer2edgetext();
    }

    public void rjYellowCrossOrientPrevBtnCB()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        colorcntrl.rj2lookoll1();
        seprotate.rjPrevlayer3edgetext();
    }

    public void rjYellowCrossOrientNextBtnCB()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        colorcntrl.rj2lookoll1();
        seprotate.rjNextlayer3edgetext();
    }
     /// <summary>
     /// Same order as the other step buttons: count the tap, reset the cube, reset the colours,
     /// apply the pattern, then move the text.
     /// </summary>
     public void rjYellowCrossPermPrevBtnCB()
    {

        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        colorcntrl.rjthirdLayerEdgesCompleted();
        seprotate.rjPrevlayer3edgetext1();
    }

    public void rjYellowCrossPermNextBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        colorcntrl.rjthirdLayerEdgesCompleted();
        seprotate.rjNextlayer3edgetext1();
    }
    public void rjYellowCornersPermPrevBtnCB()
    {
        // The yellow corners steps apply no colour pattern after rjResetColor. This matches their
        // opening handlers.
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        seprotate.rjPrevlayer3cornertext();
    }

    public void rjYellowCornersPermNextBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        seprotate.rjNextlayer3cornertext();
    }
    
    public void rjYellowCornersOrientPrevBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        seprotate.rjPrevlayer3cornertext1();
    }

    public void rjYellowCornersOrientNextBtnCB()
    {
        rjdtcls.adplaycount=rjdtcls.adplaycount+1;
        scriptreset.rjReset(); 
        colorcntrl.rjResetColor();
        seprotate.rjNextlayer3cornertext1();
    }
}
