/*
 * Drives a practice cube for the beginner stages (white cross, white corners, second-layer edges,
 * yellow cross and yellow corners) and for the case lists of the f2l, oll, 2-look oll, pll and
 * 2-look pll pages. Start caches six components from Inspector-assigned objects, and all cube work
 * goes through those references, so no handler may run before Start. Each numbered case method
 * resets the cube and calls a stage-specific rjColourControl method, then mostly runs a move array
 * through separateRotation, writes a hint and clears the undo list. Next/Prev handlers keep the
 * current index only in a Text label such as "7/41", match it against exact strings and wrap at
 * both ends. Page handlers swap which canvases are active and store a dotted value in backAndroid,
 * and the case-page handlers also record an int that cfopbackbtnCB uses to leave the open page.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// MonoBehaviour whose public fields are wired in the Inspector. The private component references
/// further down stay null until Start runs.
/// </summary>
public class F2LAlgs : MonoBehaviour
{
    /// <summary>
    /// Practice cube object. The handlers that open a case page or beginner sub page switch it on,
    /// and their back handlers switch it off again.
    /// </summary>
    public GameObject learnCube;                        //1
    /// <summary>
    /// Records which case page is open: rajonclickf2l sets 2, rajonclick_oll 3, rajonclick_2lookoll
    /// 4, rajonclick_pll 5 and rajonclick_pll2look 6. cfopbackbtnCB reads it to pick a back
    /// handler. The back handlers do not reset it, so it keeps the last value set, and it is 0
    /// until one of those five runs.
    /// </summary>
    int f2lsubpageflag;                                 //2
    /// <summary>
    /// Objects that carry rjResetScript, separateRotation, rjColourControl, VariableSetScript,
    /// CallbackScripts and rjDataClass. Start reads one component from each of these six fields, so
    /// each object must have the matching component attached.
    /// </summary>
    public GameObject resetcubeobjF2L;                  //3
    public GameObject seperateRotateObjectF2L;          //4
    public GameObject colorcontrolF2L;                  //5
    public GameObject var_set_F2l;                      //6
    public GameObject cbscript;                         //7
    public GameObject rjdataclass;                      //8
    public int f2lflag;                                 //9
    /// <summary>
    /// Hint line written by the case methods. The six yellow-corner orientation cases write
    /// seprotatef2l.hinttext instead.
    /// </summary>
    public Text hintText1;                              //10
    /// <summary>
    /// Case pages for the five lists. Each entry handler shows its page together with learnCube and
    /// the shared controls, and its back handler hides all of them again.
    /// </summary>
    public GameObject f2l;                              //11
    public GameObject oll;                              //12
    public GameObject twolookoll;                        //13
    public GameObject pll;                              //14
    public GameObject twolookpll;                        //15
    /// <summary>
    /// Counters for those five lists. Their text, such as "12/41", is the only record of the
    /// current case. Next/Prev compare it to exact strings, so any other text skips the case
    /// switch.
    /// </summary>
    public Text textf2l;                                //16
    public Text textoll;                                //17
    public Text text2LookOll;                            //18
    public Text textPll;                                //19
    public Text text2LookPll;                            //20
    /// <summary>
    /// Shared control that is switched on with the practice pages and off on leaving, alongside
    /// HintToggle and undobtn.
    /// </summary>
    public GameObject OptionsBtn;                      //21
    /// <summary>
    /// Name label for PLL cases. Only the PLL handlers write its text, and only rajonclick_pll and
    /// rajonclickpll_Back show or hide its object.
    /// </summary>
    public Text Algnametext;                          //22
    /// <summary>
    /// Stage menu. It is hidden when one of the seven stage canvases below opens, and that stage's
    /// back handler shows it again.
    /// </summary>
    public GameObject beginnerCanvas;                 //23
    /// <summary>
    /// Each stage canvas lists its sub pages. Entering a sub page hides the canvas, and the sub
    /// page's back handler shows it again.
    /// </summary>
    public GameObject whiteCrossCanvas;               //24
    public GameObject whitCrossSetupSubPage;          //25
    public GameObject whitCrossInsertSubPage;         //26
    public GameObject whiteCornerCanvas;              //27
    public GameObject whiteCornerSetupSubPage;        //28
    public GameObject whiteCornerInsertSubPage;       //29
    public GameObject layer2EdgeCanvas;                //30
    public GameObject layer2EdgeSetupSubPage;          //31
    public GameObject layer2EdgeInsertSubPage;         //32
    public GameObject yellowCrossOrientCanvas;         //33
    public GameObject yellowCrossOrientSubPage;        //34
    public GameObject yellowCrossPermuteCanvas;        //35
    public GameObject yellowCrossPermuteSubPage;       //36
    public GameObject yellowCornerPermuteCanvas;       //37
    public GameObject yellowCornerPermuteSubPage;      //38
    public GameObject yellowCornerOrientCanvas;       //39
    public GameObject yellowCornerOrientSubPage;      //40
    public GameObject fridrichCanvas;          //41
    /// <summary>
    /// Top menu for the case lists. It is hidden when cfoppage or one of the four case menus below
    /// opens, and the matching back handler restores it.
    /// </summary>
    public GameObject cfoppageTop;             //42
    /// <summary>
    /// F2L case menu. It is swapped with cfoppageTop by the top-menu handlers and with the f2l page
    /// by rajonclickf2l and rajonclickf2l_Back.
    /// </summary>
    public GameObject cfoppage;                //43
    /// <summary>
    /// Menus for the four other lists. Each one opens from cfoppageTop and is swapped with its case
    /// page by the matching rajonclick handlers.
    /// </summary>
    public GameObject look2ollcanvasmenu;  //44
    public GameObject ollcanvasmenu;           //45
    public GameObject look2pllcanvasmenu;  //46
    public GameObject pllcanvasmenu;           //47
    /// <summary>
    /// Scratch move list shared by all case methods. Each method assigns a fresh array right before
    /// executing it, so no method depends on what an earlier call left here.
    /// </summary>
    string[] alg;        //48
    /// <summary>
    /// Component references cached by Start from the GameObject fields above. The rest of the class
    /// reaches the cube, the colours, the back value and the counter only through these.
    /// </summary>
    rjResetScript scriptresetf2l;    //49
    rjColourControl colorcntrlf2l;   //50
    separateRotation seprotatef2l;    //51
    VariableSetScript varsetscriptf2l;   //52
    CallbackScripts callbackscriptf2l;  //53
    rjDataClass rjdtclass;       //54
    /// <summary>
    /// Controls shown while a practice page is open. Panel works the other way round: it is hidden
    /// on entry and shown on leaving.
    /// </summary>
    public GameObject undobtn;
    public GameObject HintToggle;
    public GameObject Panel;
    public GameObject Notation;
    /// <summary>
    /// Counters for the beginner sub pages, holding text such as "3/11". As with the case-list
    /// counters, the label text is the position and must equal one of the literal strings in the
    /// Next/Prev chains.
    /// </summary>
    public Text textcrossSetup;
    public Text textcrossInsert;
    public Text textcornersSetup;
    public Text textcornersInsert;
    public Text textl2edgeSetup;
    public Text textl2edgeInsert;
    public Text textlyellowCrossOrient;
    public Text textlyellowCrossPermute;
    public Text textlyellowCornerOrient;
    public Text textlyellowCornerPermute;

    /// <summary>
    /// Unity calls Start once, before the first frame update of an enabled component. The handlers
    /// below use the fields filled here, so a call that arrives earlier hits null references.
    /// </summary>
    void Start()
    {
        // GetComponent yields null when the object lacks the requested component. Later calls
        // assume all six lookups found their component.
        scriptresetf2l = resetcubeobjF2L.GetComponent<rjResetScript>();
        colorcntrlf2l = colorcontrolF2L.GetComponent<rjColourControl>();
        seprotatef2l = seperateRotateObjectF2L.GetComponent<separateRotation>();
        varsetscriptf2l = var_set_F2l.GetComponent<VariableSetScript>();
        callbackscriptf2l = cbscript.GetComponent<CallbackScripts>();
        rjdtclass = rjdataclass.GetComponent<rjDataClass>();
    }

    /// <summary>
    /// Base state for the cross setup cases: reset, the rjCross colour call, then F F through
    /// rjAlgorithmExecute. Each crossSetupN calls this first and adds its own moves on top of that
    /// state.
    /// </summary>
    public void cross_reset_Setup()
    {
        // The reset comes before the colour calls and the moves, so each case starts from the same
        // state whichever case was shown before it.
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjCross();
        // Stored in the shared alg field. The calling crossSetupN overwrites it right after this
        // returns.
        alg = new string[] { "F", "F" };
        seprotatef2l.rjAlgorithmExecute(alg);
    }

    /// <summary>
    /// Same reset and colour calls as cross_reset_Setup but without the F F moves. crossInsert1 and
    /// crossInsert2 build on this state.
    /// </summary>
    public void cross_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjCross();
    }

    /// <summary>
    /// Base state for the corner setup cases: reset, the rjFirstLayerCompleted colour call, then R
    /// T R' T' through rjAlgorithmExecute. cornersSetup1 to cornersSetup7 add their moves after it.
    /// </summary>
    public void corners_reset_Setup()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjFirstLayerCompleted();
        alg = new string[] { "R", "T", "R'", "T'" };
        seprotatef2l.rjAlgorithmExecute(alg);
    }

    /// <summary>
    /// Reset plus rjFirstLayerCompleted with no moves. The three cornersInsert cases start from
    /// this state.
    /// </summary>
    public void corners_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjFirstLayerCompleted();
    }

    /// <summary>
    /// Base for all nine second-layer edge cases, both setup and insert: reset, the
    /// rjSecondLayerCompleted_BeginnnersRight call, then the ten moves T R T' R' F R' F' R T T.
    /// </summary>
    public void l2edge_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjSecondLayerCompleted_BeginnnersRight();
        alg = new string[] { "T", "R", "T'", "R'", "F", "R'", "F'", "R", "T", "T" };
        seprotatef2l.rjAlgorithmExecute(alg);
    }

    /// <summary>
    /// Reset plus the rjthirdLayerEdgesCompleted colour call. The yellow cross orient and permute
    /// cases all start here.
    /// </summary>
    public void yellowcross_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjthirdLayerEdgesCompleted();
    }

    /// <summary>
    /// Reset and rjResetColor only, with no stage colour call. The yellow corner cases apply their
    /// own moves or rotation calls afterwards.
    /// </summary>
    public void yellowCorner_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
    }

    /// <summary>
    /// Reset plus rjf2l. Each f2lSetN calls it, and rjNextf2l and rjPrevf2l call it once more
    /// before they pick a case.
    /// </summary>
    public void f2l_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rjf2l();
    }

    /// <summary>
    /// Uses the same rj2lookoll2 call as oll2look2_reset, so all 57 OLL cases start from the colour
    /// state of two-look cases 4 to 10.
    /// </summary>
    public void oll_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rj2lookoll2();
    }

    /// <summary>
    /// Colour state for two-look OLL cases 1 to 3 only.
    /// </summary>
    public void oll2look1_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rj2lookoll1();
    }

    /// <summary>
    /// Colour state for two-look OLL cases 4 to 10. Its body is identical to oll_reset.
    /// </summary>
    public void oll2look2_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
        colorcntrlf2l.rj2lookoll2();
    }

    /// <summary>
    /// PLL cases get the reset and rjResetColor with no further colour call. pll2look_reset has the
    /// same body.
    /// </summary>
    public void pll_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
    }

    public void pll2look_reset()
    {
        scriptresetf2l.rjReset();
        colorcntrlf2l.rjResetColor();
    }

    /// <summary>
    /// Cross setup case 1: the base state from cross_reset_Setup, then R T R' through
    /// rjAlgorithmReverseFixExecute, with the same moves shown as the hint.
    /// </summary>
    void crossSetup1()
    {
        cross_reset_Setup();
        alg = new string[] { "R", "T", "R'" };
        hintText1.text = "R T R'";
        // Cross setup cases 1 to 7 run through rjAlgorithmReverseFixExecute, and cases 8 to 11 run
        // through rjAlgorithmExecute. Moving a case to the other executor changes how its array is
        // applied to the cube.
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        // Cleared after the scripted moves, so whatever the undo list holds afterwards comes only
        // from later calls.
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 2 wraps R T R' in d and d'. The hint puts brackets round the inner three moves.
    /// </summary>
    void crossSetup2()
    {
        cross_reset_Setup();
        alg = new string[] { "d", "R", "T", "R'", "d'" };
        hintText1.text = "d (R T R') d'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Same inner moves as case 2, with d' first and d last.
    /// </summary>
    void crossSetup3()
    {
        cross_reset_Setup();
        alg = new string[] { "d'", "R", "T", "R'", "d" };
        hintText1.text = "d' (R T R') d";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// d is applied twice before and twice after, each turn a separate entry, so the array has 7
    /// entries for "d d (R T R') d d".
    /// </summary>
    void crossSetup4()
    {
        cross_reset_Setup();
        alg = new string[] { "d","d", "R", "T", "R'","d","d"};
        hintText1.text = "d d (R T R') d d";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// A single T over the base state, through the reverse-fix executor like cases 1 to 4.
    /// </summary>
    void crossSetup5()
    {
        cross_reset_Setup();
        alg = new string[] {"T" };
        hintText1.text = "T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Two T entries, shown in the hint as T T.
    /// </summary>
    void crossSetup6()
    {
        cross_reset_Setup();
        alg = new string[] { "T", "T" };
        hintText1.text = "T T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// A single T' over the base state. This is the last cross case that uses the reverse-fix
    /// executor.
    /// </summary>
    void crossSetup7()
    {
        cross_reset_Setup();
        alg = new string[] {"T'" };
        hintText1.text = "T'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// From case 8 on, the moves go through rjAlgorithmExecute. This case applies the four moves T'
    /// R' F R to the base state.
    /// </summary>
    void crossSetup8()
    {
        cross_reset_Setup();
        alg = new string[] { "T'", "R'", "F", "R" };
        hintText1.text = "F F";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 8's four moves wrapped in d and d', giving 6 entries.
    /// </summary>
    void crossSetup9()
    {
        cross_reset_Setup();
        alg = new string[] { "d","T'", "R'", "F", "R", "d'" };
        hintText1.text = "D F F D'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 8's four moves wrapped in two d before and two d' after, giving 8 entries.
    /// </summary>
    void crossSetup10()
    {
        cross_reset_Setup();
        alg = new string[] { "d", "d", "T'", "R'", "F", "R", "d'", "d'" };
        hintText1.text = "D D F F D' D'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Case 8's four moves wrapped in d' then d.
    /// </summary>
    void crossSetup11()
    {
        cross_reset_Setup();
        alg = new string[] { "d'", "T'", "R'", "F", "R", "d" };
        hintText1.text = "D' F F D";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Insert case 1: cross_reset only, without the F F base moves, then T' R' F R through the
    /// reverse-fix executor.
    /// </summary>
    void crossInsert1()
    {
        cross_reset();
        alg = new string[] {"T'", "R'", "F","R"};
        hintText1.text = "T' R' F R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Insert case 2: F F through the same executor over the plain cross state.
    /// </summary>
    void crossInsert2()
    {
        cross_reset();
        alg = new string[] { "F","F"};
        hintText1.text = "F F";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Moves the cross setup counter forward one step, wrapping 11/11 to 1/11, and applies the new
    /// case. The label is set before the case method runs. The crossSetupN methods never write the
    /// label, so only these Next/Prev methods move it.
    /// </summary>
    public void rjNextCrossSetup()
    {
        // Exact match on the label text: for example, "4/11" sets "5/11" and runs crossSetup5. If
        // the label holds none of the eleven strings, no case is applied, but the undo clear and
        // the count below still run.
        if (textcrossSetup.text == "1/11")
        {
            textcrossSetup.text = "2/11";
            crossSetup2();

        }
        else if (textcrossSetup.text == "2/11")
        {
            textcrossSetup.text = "3/11";
            crossSetup3();
        }
        else if (textcrossSetup.text == "3/11")
        {
            textcrossSetup.text = "4/11";
            crossSetup4();
        }
        else if (textcrossSetup.text == "4/11")
        {
            textcrossSetup.text = "5/11";
            crossSetup5();
        }
        else if (textcrossSetup.text == "5/11")
        {
            textcrossSetup.text = "6/11";
            crossSetup6();
        }
        else if (textcrossSetup.text == "6/11")
        {
            textcrossSetup.text = "7/11";
            crossSetup7();
        }
        else if (textcrossSetup.text == "7/11")
        {
            textcrossSetup.text = "8/11";
            crossSetup8();
        }
        else if (textcrossSetup.text == "8/11")
        {
            textcrossSetup.text = "9/11";
            crossSetup9();
        }
        else if (textcrossSetup.text == "9/11")
        {
            textcrossSetup.text = "10/11";
            crossSetup10();
        }
        else if (textcrossSetup.text == "10/11")
        {
            textcrossSetup.text = "11/11";
            crossSetup11();
        }
        else if (textcrossSetup.text == "11/11")
        {
            // Wrap-around: after the last case, Next returns to case 1.
            textcrossSetup.text = "1/11";
            crossSetup1();
        }
        // Runs even when no branch matched, after the case method has already cleared the list
        // once.
        seprotatef2l.undostringList.Clear();
        // Counted once per call on rjdtclass, whether or not a branch matched.
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Moves the cross setup counter back one step, wrapping 1/11 to 11/11. The label matching and
    /// the trailing steps are the same as in rjNextCrossSetup.
    /// </summary>
    public void rjPrevCrossSetup()
    {
        // For example, "1/11" sets "11/11" and runs crossSetup11.
        if (textcrossSetup.text == "1/11")
        {
            textcrossSetup.text = "11/11";
            crossSetup11();
        }
        else if (textcrossSetup.text == "2/11")
        {
            textcrossSetup.text = "1/11";
            crossSetup1();

        }
        else if (textcrossSetup.text == "3/11")
        {
            textcrossSetup.text = "2/11";
            crossSetup2();
        }
        else if (textcrossSetup.text == "4/11")
        {
            textcrossSetup.text = "3/11";
            crossSetup3();
        }
        else if (textcrossSetup.text == "5/11")
        {
            textcrossSetup.text = "4/11";
            crossSetup4();
        }
        else if (textcrossSetup.text == "6/11")
        {
            textcrossSetup.text = "5/11";
            crossSetup5();
        }
        else if (textcrossSetup.text == "7/11")
        {
            textcrossSetup.text = "6/11";
            crossSetup6();
        }
        else if (textcrossSetup.text == "8/11")
        {
            textcrossSetup.text = "7/11";
            crossSetup7();
        }
        else if (textcrossSetup.text == "9/11")
        {
            textcrossSetup.text = "8/11";
            crossSetup8();
        }
        else if (textcrossSetup.text == "10/11")
        {
            textcrossSetup.text = "9/11";
            crossSetup9();
        }
        else if (textcrossSetup.text == "11/11")
        {
            textcrossSetup.text = "10/11";
            crossSetup10();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// With only two insert cases, Next and Prev both flip between 1/2 and 2/2. rjPrevCrossInsert
    /// therefore has the same branch effects as this method.
    /// </summary>
    public void rjNextCrossInsert()
    {
        if (textcrossInsert.text == "1/2")
        {
            textcrossInsert.text = "2/2";
            crossInsert2();
        }
        else if (textcrossInsert.text == "2/2")
        {
            textcrossInsert.text = "1/2";
            crossInsert1();

        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Same two-way toggle as rjNextCrossInsert, with the same undo clear and count.
    /// </summary>
    public void rjPrevCrossInsert()
    {
        if (textcrossInsert.text == "1/2")
        {
            textcrossInsert.text = "2/2";
            crossInsert2();
        }
        else if (textcrossInsert.text == "2/2")
        {
            textcrossInsert.text = "1/2";
            crossInsert1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Corner setup case 1: the base from corners_reset_Setup, which already ran R T R' T', then R
    /// T R' T' again through rjAlgorithmExecute. That is eight scripted moves after the reset.
    /// </summary>
    void cornersSetup1()
    {
        corners_reset_Setup();
        alg = new string[] { "R","T","R'","T'" };
        hintText1.text = "R T R' T'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 1's four moves wrapped in D and D', giving 6 entries.
    /// </summary>
    void cornersSetup2()
    {
        corners_reset_Setup();
        alg = new string[] { "D", "R","T","R'","T'","D'" };
        hintText1.text = "D (R T R' T') D'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Wrapped in D D and D' D', giving 8 entries.
    /// </summary>
    void cornersSetup3()
    {
        corners_reset_Setup();
        alg = new string[] { "D", "D", "R", "T", "R'" ,"T'","D'" ,"D'"};
        hintText1.text = "D D (R T R' T') D' D'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Wrapped in D' then D.
    /// </summary>
    void cornersSetup4()
    {
        corners_reset_Setup();
        alg = new string[] { "D'", "R", "T", "R'", "T'", "D" };
        hintText1.text = "D' (R T R' T') D";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Cases 5 to 7 switch to rjAlgorithmReverseFixExecute and apply only T moves over the base
    /// state.
    /// </summary>
    void cornersSetup5()
    {
        corners_reset_Setup();
        alg = new string[] { "T" };
        hintText1.text = "T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// T T over the base state.
    /// </summary>
    void cornersSetup6()
    {
        corners_reset_Setup();
        alg = new string[] { "T","T" };
        hintText1.text = "T T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// T' over the base state. This is the last corner setup case, and "7/7" wraps to it from
    /// "1/7".
    /// </summary>
    void cornersSetup7()
    {
        corners_reset_Setup();
        alg = new string[] { "T'"};
        hintText1.text = "T'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Corner insert case 1: corners_reset with no base moves, then the four moves R T R' T'
    /// through the reverse-fix executor.
    /// </summary>
    void cornersInsert1()
    {
        corners_reset();
        alg = new string[] { "R","T","R'","T'" };
        hintText1.text = "R T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Twelve moves: R T R' T' three times, matching the hint "3 (R T R' T')".
    /// </summary>
    void cornersInsert2()
    {
        corners_reset();
        alg = new string[] { "R", "T", "R'", "T'", "R", "T", "R'", "T'", "R", "T", "R'", "T'" };
        hintText1.text = "3 (R T R' T')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Four moves, T R T' R'. The hint offers two sequences separated by "or".
    /// </summary>
    void cornersInsert3()
    {
        corners_reset();
        alg = new string[] { "T", "R", "T'","R'" };
        hintText1.text = "5(R T R' T')  or (T R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Seven-step forward cycle for corner setups. "7/7" wraps to "1/7", and otherwise the method
    /// has the same structure as rjNextCrossSetup.
    /// </summary>
    public void rjNextCornersSetup()
    {
        if (textcornersSetup.text == "1/7")
        {
            textcornersSetup.text = "2/7";
            cornersSetup2();

        }
        else if (textcornersSetup.text == "2/7")
        {
            textcornersSetup.text = "3/7";
            cornersSetup3();
        }
        else if (textcornersSetup.text == "3/7")
        {
            textcornersSetup.text = "4/7";
            cornersSetup4();
        }
        else if (textcornersSetup.text == "4/7")
        {
            textcornersSetup.text = "5/7";
            cornersSetup5();
        }
        else if (textcornersSetup.text == "5/7")
        {
            textcornersSetup.text = "6/7";
            cornersSetup6();
        }
        else if (textcornersSetup.text == "6/7")
        {
            textcornersSetup.text = "7/7";
            cornersSetup7();
        }
        else if (textcornersSetup.text == "7/7")
        {
            textcornersSetup.text = "1/7";
            cornersSetup1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward cycle over the same seven cases. "1/7" wraps to "7/7".
    /// </summary>
    public void rjPrevCornersSetup()
    {
        if (textcornersSetup.text == "1/7")
        {
            textcornersSetup.text = "7/7";
            cornersSetup7();
        }
        else if (textcornersSetup.text == "2/7")
        {
            textcornersSetup.text = "1/7";
            cornersSetup1();

        }
        else if (textcornersSetup.text == "3/7")
        {
            textcornersSetup.text = "2/7";
            cornersSetup2();
        }
        else if (textcornersSetup.text == "4/7")
        {
            textcornersSetup.text = "3/7";
            cornersSetup3();
        }
        else if (textcornersSetup.text == "5/7")
        {
            textcornersSetup.text = "4/7";
            cornersSetup4();
        }
        else if (textcornersSetup.text == "6/7")
        {
            textcornersSetup.text = "5/7";
            cornersSetup5();
        }
        else if (textcornersSetup.text == "7/7")
        {
            textcornersSetup.text = "6/7";
            cornersSetup6();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Forward over the three insert cases: 1/3 to 2/3 to 3/3 and back to 1/3.
    /// </summary>
    public void rjNextCornersInsert()
    {
        if (textcornersInsert.text == "1/3")
        {
            textcornersInsert.text = "2/3";
            cornersInsert2();
        }
        else if (textcornersInsert.text == "2/3")
        {
            textcornersInsert.text = "3/3";
            cornersInsert3();
        }
        else if (textcornersInsert.text == "3/3")
        {
            textcornersInsert.text = "1/3";
            cornersInsert1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward over the three insert cases: 1/3 to 3/3 to 2/3 and back to 1/3.
    /// </summary>
    public void rjPrevCornersInsert()
    {
        if (textcornersInsert.text == "1/3")
        {
            textcornersInsert.text = "3/3";
            cornersInsert3();
        }
        else if (textcornersInsert.text == "2/3")
        {
            textcornersInsert.text = "1/3";
            cornersInsert1();
        }
        else if (textcornersInsert.text == "3/3")
        {
            textcornersInsert.text = "2/3";
            cornersInsert2();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Second-layer setup case 1. l2edge_reset applies ten moves, then these eight go through
    /// rjAlgorithmExecute, so the cube receives 18 scripted moves in all.
    /// </summary>
    void l2edgeSetup1()
    {
        l2edge_reset();
        alg = new string[] { "T", "R", "T'", "R'", "F", "R'", "F'", "R" };
        hintText1.text = "(T R T' R') (F R' F' R) T T";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 1's eight moves wrapped in d' and d, giving 10 entries.
    /// </summary>
    void l2edgeSetup2()
    {
        l2edge_reset();
        alg = new string[] { "d'","T", "R", "T'", "R'", "F", "R'", "F'", "R","d" };
        hintText1.text = "d' (T R T' R') (F R' F' R) T T d";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 1's eight moves wrapped in d and d'.
    /// </summary>
    void l2edgeSetup3()
    {
        l2edge_reset();
        alg = new string[] { "d", "T", "R", "T'", "R'", "F", "R'", "F'", "R", "d'" };
        hintText1.text = "d (T R T' R') (F R' F' R) T T d'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Wrapped in d d and d' d', giving 12 entries.
    /// </summary>
    void l2edgeSetup4()
    {
        l2edge_reset();
        alg = new string[] { "d","d", "T", "R", "T'", "R'", "F", "R'", "F'", "R","d'","d'" };
        hintText1.text = "d d (T R T' R') (F R' F' R) T T d' d' ";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// A single T' over the base state.
    /// </summary>
    void l2edgeSetup5()
    {
        l2edge_reset();
        alg = new string[] {"T'" };
        hintText1.text = "T";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// T T over the base state.
    /// </summary>
    void l2edgeSetup6()
    {
        l2edge_reset();
        alg = new string[] { "T", "T" };
        hintText1.text = "T T";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// A single T over the base state. This is the last setup case, and Next wraps from here to
    /// case 1.
    /// </summary>
    void l2edgeSetup7()
    {
        l2edge_reset();
        alg = new string[] { "T"};
        hintText1.text = "T'";
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Insert case 1. After the ten base moves, the eight-move block runs twice and is followed by
    /// T T, so this array holds 18 entries.
    /// </summary>
    void l2edgeInsert1()
    {
        l2edge_reset();
        alg = new string[] { "T", "R", "T'", "R'", "F", "R'", "F'", "R", "T", "R", "T'", "R'", "F", "R'", "F'", "R", "T", "T" };
        seprotatef2l.rjAlgorithmExecute(alg);
        hintText1.text = "(T R T' R') (F R' F' R)";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Insert case 2 resets and writes a hint but executes no moves, so the cube stays in the
    /// l2edge_reset state.
    /// </summary>
    void l2edgeInsert2()
    {
        l2edge_reset();
        hintText1.text = "d' (T' L' T L) (F' L F L') d";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Seven-step forward cycle for second-layer setups, wrapping 7/7 to 1/7.
    /// </summary>
    public void rjNextl2edgeSetup()
    {
        if (textl2edgeSetup.text == "1/7")
        {
            textl2edgeSetup.text = "2/7";
            l2edgeSetup2();

        }
        else if (textl2edgeSetup.text == "2/7")
        {
            textl2edgeSetup.text = "3/7";
            l2edgeSetup3();
        }
        else if (textl2edgeSetup.text == "3/7")
        {
            textl2edgeSetup.text = "4/7";
            l2edgeSetup4();
        }
        else if (textl2edgeSetup.text == "4/7")
        {
            textl2edgeSetup.text = "5/7";
            l2edgeSetup5();
        }
        else if (textl2edgeSetup.text == "5/7")
        {
            textl2edgeSetup.text = "6/7";
            l2edgeSetup6();
        }
        else if (textl2edgeSetup.text == "6/7")
        {
            textl2edgeSetup.text = "7/7";
            l2edgeSetup7();
        }
        else if (textl2edgeSetup.text == "7/7")
        {
            textl2edgeSetup.text = "1/7";
            l2edgeSetup1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward over the same seven cases, wrapping 1/7 to 7/7.
    /// </summary>
    public void rjPrevl2edgeSetup()
    {
        if (textl2edgeSetup.text == "1/7")
        {
            textl2edgeSetup.text = "7/7";
            l2edgeSetup7();
        }
        else if (textl2edgeSetup.text == "2/7")
        {
            textl2edgeSetup.text = "1/7";
            l2edgeSetup1();

        }
        else if (textl2edgeSetup.text == "3/7")
        {
            textl2edgeSetup.text = "2/7";
            l2edgeSetup2();
        }
        else if (textl2edgeSetup.text == "4/7")
        {
            textl2edgeSetup.text = "3/7";
            l2edgeSetup3();
        }
        else if (textl2edgeSetup.text == "5/7")
        {
            textl2edgeSetup.text = "4/7";
            l2edgeSetup4();
        }
        else if (textl2edgeSetup.text == "6/7")
        {
            textl2edgeSetup.text = "5/7";
            l2edgeSetup5();
        }
        else if (textl2edgeSetup.text == "7/7")
        {
            textl2edgeSetup.text = "6/7";
            l2edgeSetup6();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Two-case toggle. rjPrevl2edgeInsert tests the labels in the other order but reaches the same
    /// state.
    /// </summary>
    public void rjNextl2edgeInsert()
    {
        if (textl2edgeInsert.text == "1/2")
        {
            textl2edgeInsert.text = "2/2";
            l2edgeInsert2();
        }
        else if (textl2edgeInsert.text == "2/2")
        {
            textl2edgeInsert.text = "1/2";
            l2edgeInsert1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Same two-way toggle as rjNextl2edgeInsert, with the labels tested in the other order.
    /// </summary>
    public void rjPrevl2edgeInsert()
    {
        if (textl2edgeInsert.text == "2/2")
        {
            textl2edgeInsert.text = "1/2";
            l2edgeInsert1();
        }
        else if (textl2edgeInsert.text == "1/2")
        {
            textl2edgeInsert.text = "2/2";
            l2edgeInsert2();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Yellow cross orient case 1: yellowcross_reset, then F R T R' T' F' through the reverse-fix
    /// executor. In this group the hint is written after the moves run.
    /// </summary>
    public void rjyellowCrossOrient1()
    {
        yellowcross_reset();
        alg = new string[] { "F", "R", "T", "R'", "T'", "F'"};
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        hintText1.text = "F (R T R' T') F'";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Same shape as case 1, with lowercase f and f' as the outer moves.
    /// </summary>
    public void rjyellowCrossOrient2()
    {
        yellowcross_reset();
        alg = new string[] { "f", "R", "T", "R'", "T'", "f'" };
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        hintText1.text = "f (R T R' T') f'";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 1 followed by case 2 in one twelve-move array.
    /// </summary>
    public void rjyellowCrossOrient3()
    {
        yellowcross_reset();
        alg = new string[] { "F", "R", "T", "R'", "T'", "F'", "f", "R", "T", "R'", "T'", "f'" };
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        hintText1.text = "F (R T R' T') F' f (R T R' T') f'";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Forward over the three orient cases, wrapping 3/3 to 1/3. Unlike the earlier stage lists,
    /// this and the other yellow-stage Next/Prev methods do not increment adplaycount.
    /// </summary>
    public void rjNextyellowCrossOrient()
    {
        bool a = true;
        // The else-if chain stops at the first matching label, so at most one case runs per call.
        if (textlyellowCrossOrient.text == "1/3"&a)
        {
            textlyellowCrossOrient.text = "2/3";
            rjyellowCrossOrient2();
            a =false;

        }
        else if (textlyellowCrossOrient.text == "2/3"&a)
        {
            textlyellowCrossOrient.text = "3/3";
            rjyellowCrossOrient3();
            a = false;
        }
        else if (textlyellowCrossOrient.text == "3/3"&a)
        {
            textlyellowCrossOrient.text = "1/3";
            rjyellowCrossOrient1();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Backward over the three orient cases. The labels are tested from 3/3 down, and 1/3 wraps to
    /// 3/3.
    /// </summary>
    public void rjPrevyellowCrossOrient()
    {
        bool a = true;
        if (textlyellowCrossOrient.text == "3/3"&a)
        {
            textlyellowCrossOrient.text = "2/3";
            rjyellowCrossOrient2();
            a = false;

        }
        else if (textlyellowCrossOrient.text == "2/3"&a)
        {
            textlyellowCrossOrient.text = "1/3";
            rjyellowCrossOrient1();
            a = false;
        }
        else if (textlyellowCrossOrient.text == "1/3"&a)
        {
            textlyellowCrossOrient.text = "3/3";
            rjyellowCrossOrient3();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Permute case 1: nine moves through rjAlgorithmExecute, not the reverse-fix executor used for
    /// orientation.
    /// </summary>
    public void rjyellowCrossPerm1()
    {
        yellowcross_reset();
        alg = new string[] { "R", "T", "R'", "T", "R", "T", "T", "R'", "T"  };
        seprotatef2l.rjAlgorithmExecute(alg);
        hintText1.text = "R T R' T R T T R' T";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// 19 moves: the first eight of case 1, then T', then all nine of case 1, then a final T.
    /// </summary>
    public void rjyellowCrossPerm2()
    {
        yellowcross_reset();
        alg = new string[] { "R", "T", "R'", "T", "R", "T", "T", "R'","T'","R", "T", "R'", "T", "R", "T", "T", "R'", "T","T" };
        seprotatef2l.rjAlgorithmExecute(alg);
        hintText1.text = "R T R' T R T T R' T' R T R' T R T T R' T T";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Two-case toggle for the yellow cross permute page.
    /// </summary>
    public void rjNextyellowCrossPerm()
    {
        bool a = true;
        if (textlyellowCrossPermute.text == "1/2" && a)
        {
            textlyellowCrossPermute.text = "2/2";
            rjyellowCrossPerm2();
            a = false;

        }
        else if (textlyellowCrossPermute.text == "2/2" && a)
        {
            textlyellowCrossPermute.text = "1/2";
            rjyellowCrossPerm1();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Same two-way toggle, with the labels tested in the other order.
    /// </summary>
    public void rjPrevyellowCrossPerm()
    {
        bool a = true;
        if (textlyellowCrossPermute.text == "2/2" && a)
        {
            textlyellowCrossPermute.text = "1/2";
            rjyellowCrossPerm1();
            a = false;

        }
        else if (textlyellowCrossPermute.text == "1/2" && a)
        {
            textlyellowCrossPermute.text = "2/2";
            rjyellowCrossPerm2();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Corner permute case 1 runs no move array. It calls rjTopCornersAntiClkwise on
    /// separateRotation, and the hint is text only.
    /// </summary>
    public void rjyellowCornerPerm1()
    {
        yellowCorner_reset();
        seprotatef2l.rjTopCornersAntiClkwise();
        hintText1.text = " L' T R T' L T R' T'";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 2 calls rjTopCornersClkwise instead, after the same reset.
    /// </summary>
    public void rjyellowCornerPerm2()
    {
        yellowCorner_reset();
        seprotatef2l.rjTopCornersClkwise();
        hintText1.text = " 2(L' T R T' L T R' T')";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Toggle between the two corner permute cases, with no adplaycount increment.
    /// </summary>
    public void rjNextyellowCornerPerm()
    {
        bool a = true;
        if (textlyellowCornerPermute.text == "1/2" && a)
        {
            textlyellowCornerPermute.text = "2/2";
            rjyellowCornerPerm2();
            a = false;

        }
        else if (textlyellowCornerPermute.text == "2/2" && a)
        {
            textlyellowCornerPermute.text = "1/2";
            rjyellowCornerPerm1();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Same toggle, with the labels tested in the other order.
    /// </summary>
    public void rjPrevyellowCornerPerm()
    {
        bool a = true;
        if (textlyellowCornerPermute.text == "2/2" && a)
        {
            textlyellowCornerPermute.text = "1/2";
            rjyellowCornerPerm1();
            a = false;

        }
        else if (textlyellowCornerPermute.text == "1/2" && a)
        {
            textlyellowCornerPermute.text = "2/2";
            rjyellowCornerPerm2();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Runs T R T' R' through rjAlgorithmExecute. The orient cases below call it in pairs,
    /// interleaved with pairs of seprotatef2l.rjsexy calls.
    /// </summary>
    void Tsexy()
    {
        alg = new string[] { "T", "R", "T'", "R'"};
        seprotatef2l.rjAlgorithmExecute(alg);
    }

    /// <summary>
    /// Orient case 1 builds its state from several calls in sequence: X X, two rjsexy calls, D, two
    /// Tsexy passes, then D'. The order matters because each call acts on the cube as the previous
    /// call left it.
    /// </summary>
    public void rjyellowCornerOrient1()
    {
        yellowCorner_reset();
        // In all six orient cases, X X runs first, before any other move.
        alg = new string[] { "X", "X" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();
        // D here and D' below surround the Tsexy pair.
        alg = new string[] { "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();
        alg = new string[] { "D'" };
        seprotatef2l.rjAlgorithmExecute(alg);
        // Writes to seprotatef2l.hinttext rather than hintText1, as do the other five orient
        // cases.
        seprotatef2l.hinttext.text = "2(T R T' R') D  2(R T R' T') D'";
        seprotatef2l.undostringList.Clear();
    }
    /// <summary>
    /// Case 2: as case 1, but with D D before and D' D' after the Tsexy pair.
    /// </summary>
    public void rjyellowCornerOrient2()
    {
        yellowCorner_reset();
        alg = new string[] { "X", "X" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();
        alg = new string[] { "D","D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();
        alg = new string[] { "D'","D'" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.hinttext.text = "2(T R T' R') D D  2(R T R' T') D D";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 3: X X, then three rjsexy pairs separated by D, D and a final D D.
    /// </summary>
    public void rjyellowCornerOrient3()
    {
        yellowCorner_reset();
        alg = new string[] { "X", "X" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();

        alg = new string[] { "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();

        alg = new string[] { "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();

        alg = new string[] { "D","D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.hinttext.text = "2(T R T' R') D  2(T R T' R') D  2(T R T' R') D D";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 4: X X, a Tsexy pair, D, an rjsexy pair, then D'. The two kinds of pair appear in the
    /// opposite order to case 1.
    /// </summary>
    public void rjyellowCornerOrient4()
    {
        yellowCorner_reset();
        alg = new string[] { "X", "X" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();

        alg = new string[] { "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();

        alg = new string[] { "D'" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.hinttext.text = "2(R T R' T') D  2(T R T' R') D'";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 5: as case 4, but with D D and D' D'.
    /// </summary>
    public void rjyellowCornerOrient5()
    {
        yellowCorner_reset();
        alg = new string[] { "X", "X" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();

        alg = new string[] { "D", "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.rjsexy();
        seprotatef2l.rjsexy();

        alg = new string[] { "D'","D'" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.hinttext.text = "2(R T R' T') D D  2(T R T' R') D' D'";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 6: X X, then three Tsexy pairs separated by D, D and a final D D. It is case 3 with
    /// Tsexy in place of rjsexy.
    /// </summary>
    public void rjyellowCornerOrient6()
    {
        yellowCorner_reset();
        alg = new string[] { "X", "X" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();

        alg = new string[] { "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();

        alg = new string[] { "D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        Tsexy();
        Tsexy();

        alg = new string[] { "D","D" };
        seprotatef2l.rjAlgorithmExecute(alg);
        seprotatef2l.hinttext.text = "2(R T R' T') D  2(R T R' T') D  2(R T R' T') D D";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Six-case forward cycle, wrapping 6/6 to 1/6, with no adplaycount increment.
    /// </summary>
    public void rjNextyellowCornerOrient()
    {
        bool a = true;
        if (textlyellowCornerOrient.text == "1/6"&a)
        {
            textlyellowCornerOrient.text = "2/6";
            rjyellowCornerOrient2();
            a = false;

        }
        else if (textlyellowCornerOrient.text == "2/6" & a)
        {
            textlyellowCornerOrient.text = "3/6";
            rjyellowCornerOrient3();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "3/6" & a)
        {
            textlyellowCornerOrient.text = "4/6";
            rjyellowCornerOrient4();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "4/6" & a)
        {
            textlyellowCornerOrient.text = "5/6";
            rjyellowCornerOrient5();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "5/6" & a)
        {
            textlyellowCornerOrient.text = "6/6";
            rjyellowCornerOrient6();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "6/6" & a)
        {
            textlyellowCornerOrient.text = "1/6";
            rjyellowCornerOrient1();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Backward over the six orient cases. The labels are tested from 6/6 down, and 1/6 wraps to
    /// 6/6.
    /// </summary>
    public void rjPrevyellowCornerOrient()
    {
        bool a = true;
        if (textlyellowCornerOrient.text == "6/6" & a)
        {
            textlyellowCornerOrient.text = "5/6";
            rjyellowCornerOrient5();
            a = false;

        }
        else if (textlyellowCornerOrient.text == "5/6" & a)
        {
            textlyellowCornerOrient.text = "4/6";
            rjyellowCornerOrient4();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "4/6" & a)
        {
            textlyellowCornerOrient.text = "3/6";
            rjyellowCornerOrient3();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "3/6" & a)
        {
            textlyellowCornerOrient.text = "2/6";
            rjyellowCornerOrient2();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "2/6" & a)
        {
            textlyellowCornerOrient.text = "1/6";
            rjyellowCornerOrient1();
            a = false;
        }
        else if (textlyellowCornerOrient.text == "1/6" & a)
        {
            textlyellowCornerOrient.text = "6/6";
            rjyellowCornerOrient6();
            a = false;
        }
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Opens the white cross stage: its canvas on, the stage menu off. a and b only name true and
    /// false for the SetActive calls.
    /// </summary>
    public void rajonclickwhitecross()
    {
        bool a = true;
        bool b = false;
        whiteCrossCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        // Entry writes "3.1" and the matching back handler writes "3". Each beginner stage follows
        // this pattern with its own second digit, from 3.1 to 3.7.
        varsetscriptf2l.backAndroid = "3.1";
        // Opening and closing a stage canvas are each counted once.
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Reverse of rajonclickwhitecross: the canvas off, the stage menu on, and the back value "3".
    /// </summary>
    public void rajonclickwhitecross_Back()
    {
        bool a = false;
        bool b = true;
        whiteCrossCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Same pattern for the white corners stage, writing "3.2".
    /// </summary>
    public void rajonclickwhitecorners()
    {
        bool a = true;
        bool b = false;
        whiteCornerCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3.2";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from the corners stage. It restores beginnerCanvas and writes "3".
    /// </summary>
    public void rajonclickwhitecorners_Back()
    {
        bool a = false;
        bool b = true;
        whiteCornerCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Second-layer edge stage, writing "3.3".
    /// </summary>
    public void rajonclicklayer2Edge()
    {
        bool a = true;
        bool b = false;
        layer2EdgeCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3.3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from the second-layer edge stage to the stage menu.
    /// </summary>
    public void rajonclicklayer2Edge_Back()
    {
        bool a = false;
        bool b = true;
        layer2EdgeCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Yellow cross orient stage, writing "3.4".
    /// </summary>
    public void rajonclickyellowCrossOrient()
    {
        bool a = true;
        bool b = false;
        yellowCrossOrientCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3.4";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow cross orient to the stage menu.
    /// </summary>
    public void rajonclickyellowCrossOrient_Back()
    {
        bool a = false;
        bool b = true;
        yellowCrossOrientCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Yellow cross permute stage, writing "3.5".
    /// </summary>
    public void rajonclickyellowCrossPermute()
    {
        bool a = true;
        bool b = false;
        yellowCrossPermuteCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3.5";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow cross permute to the stage menu.
    /// </summary>
    public void rajonclickyellowCrossPermute_Back()
    {
        bool a = false;
        bool b = true;
        yellowCrossPermuteCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Yellow corner permute stage, writing "3.6".
    /// </summary>
    public void rajonclickyellowCornerPermute()
    {
        bool a = true;
        bool b = false;
        yellowCornerPermuteCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3.6";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow corner permute to the stage menu.
    /// </summary>
    public void rajonclickyellowCornerPermute_Back()
    {
        bool a = false;
        bool b = true;
        yellowCornerPermuteCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Yellow corner orient stage, writing "3.7".
    /// </summary>
    public void rajonclickyellowCornerOrient()
    {
        bool a = true;
        bool b = false;
        yellowCornerOrientCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3.7";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow corner orient to the stage menu.
    /// </summary>
    public void rajonclickyellowCornerOrient_Back()
    {
        bool a = false;
        bool b = true;
        yellowCornerOrientCanvas.SetActive(a);
        beginnerCanvas.SetActive(b);
        varsetscriptf2l.backAndroid = "3";
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// F2L case 1: f2l_reset, then R T R' through the reverse-fix executor. Unlike the beginner
    /// cases, each f2lSetN writes its own label, so a direct call from rjButtonClickF2l or f2ltest
    /// keeps the counter in step with the cube.
    /// </summary>
    void f2lSet1()
    {
        f2l_reset();
        alg = new string[] { "R","T","R'" };
        // string.Join builds the hint from the array: {"R","T","R'"} gives "R T R'". Cases 1 to 4
        // do this, and the later cases use a hand-written hint with brackets.
        hintText1.text = string.Join(" ", alg);
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        // The label is written after the moves run. rjNextf2l and rjPrevf2l set the same text just
        // before calling this.
        textf2l.text = "1/41";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Case 2: F' T' F, with the hint joined from the array as in case 1.
    /// </summary>
    void f2lSet2()
    {
        f2l_reset();
        alg = new string[] { "F'","T'", "F"};
        hintText1.text = string.Join(" ", alg);
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "2/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet3()
    {
        f2l_reset();
        alg = new string[] { "F","R'", "F'","R" };
        hintText1.text = string.Join(" ",alg);
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "3/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet4()
    {
        f2l_reset();
        alg = new string[] { "R'", "F", "R","F'" };
        hintText1.text = string.Join(" ", alg);
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "4/41";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// From case 5 on, the hint groups moves in brackets: for example, these 8 moves appear as "(T
    /// R T' R') (F R' F' R)".
    /// </summary>
    void f2lSet5()
    {
        f2l_reset();
        alg = new string[] { "T","R", "T'", "R'","F", "R'", "F'", "R" };
        hintText1.text = "(T R T' R') (F R' F' R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "5/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet6()
    {
        f2l_reset();
        alg = new string[] { "T'","F'", "T", "F","T", "R", "T'", "R'" };
        hintText1.text = "(T' F' T F) (T R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "6/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet7()
    {
        f2l_reset();
        alg = new string[] { "F'","T", "F", "T'", "F'", "T", "F" };
        hintText1.text = "(F' T F) (T' F' T F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "7/41";
        seprotatef2l.undostringList.Clear();

    }

    void f2lSet8()
    {
        f2l_reset();
        alg = new string[] { "R","T", "R'", "T'", "R", "T", "R'" };
        hintText1.text = "(R T R' T') (R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "8/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet9()
    {
        f2l_reset();
        alg = new string[] { "R","T'", "R'", "T", "R","T'", "R'" };
        hintText1.text = "(R T' R') (T R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "9/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet10()
    {
        f2l_reset();
        alg = new string[] { "F'","T'","F", "T", "F'", "T'", "F" };
        hintText1.text = "(F' T' F T) (F' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "10/41";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Twelve moves: R T R' T' written out three times.
    /// </summary>
    void f2lSet11()
    {
        f2l_reset();
        alg = new string[] { "R", "T", "R'", "T'", "R", "T", "R'", "T'", "R", "T", "R'", "T'" };
        hintText1.text = "(R T R' T') (R T R' T') (R T R' T')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "11/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet12()
    {
        f2l_reset();
        alg = new string[] { "R", "T", "T", "R'", "T'", "F", "R'", "F'", "R" };
        hintText1.text = "(R T T R' T') (F R' F' R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "12/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet13()
    {
        f2l_reset();
        alg = new string[] { "T","F'","T", "F", "T", "F'","T", "T", "F" };
        hintText1.text = "(T F' T F T) (F' T T F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "13/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet14()
    {
        f2l_reset();
        alg = new string[] { "T","F'", "T'", "F", "T'", "R", "T", "R'" };
        hintText1.text = "(T F' T' F) (T' R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "14/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet15()
    {
        f2l_reset();
        alg = new string[] { "T'", "R", "T'", "R'", "T'", "R", "T'", "T'", "R'" };
        hintText1.text = "(T' R T' R') (T' R T' T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "15/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet16()
    {
        f2l_reset();
        alg = new string[] { "T'", "R", "T", "R'", "T", "F'","T'", "F" };
        hintText1.text = "(T' R T R') (T F' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "16/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet17()
    {
        f2l_reset();
        alg = new string[] { "R", "T'", "R'","T" ,"T","F'", "T'", "F" };
        hintText1.text = "(R T' R' T) (d R' T' R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "17/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet18()
    {
        f2l_reset();
        alg = new string[] { "F'", "T","F","T'","T'", "R", "T", "R'" };
        hintText1.text = "(F' T F T') (d' F T F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "18/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet19()
    {
        f2l_reset();
        // Ten moves: T F' T T F written out twice, each T its own entry.
        alg = new string[] { "T","F'", "T","T","F", "T", "F'", "T","T", "F" };
        hintText1.text = "(T F' T T F) (T F' T T F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "19/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet20()
    {
        f2l_reset();
        alg = new string[] { "T'","R","T","T","R'", "T'", "R", "T","T", "R'" };
        hintText1.text = "(T' R T T R') (T' R T T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "20/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet21()
    {
        f2l_reset();
        alg = new string[] { "T","F'" ,"T'","F","T", "F'", "T'","T'", "F" };
        hintText1.text = "(T F' T' F) (T F' T' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "21/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet22()
    {
        f2l_reset();
        alg = new string[] { "T'","R","T","R'", "T'", "R","T","T", "R'" };
        hintText1.text = "(T' R T R') (T' R T T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "22/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet23()
    {
        f2l_reset();
        alg = new string[] { "T'","R","T'","R'", "T","R","T", "R'"};
        hintText1.text = "(T' R T' R') (T R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "23/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet24()
    {
        f2l_reset();
        alg = new string[] { "T","F'", "T","F","T'", "F'", "T'", "F" };
        hintText1.text = "(T F' T F) (T' F' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "24/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet25()
    {
        f2l_reset();
        alg = new string[] { "T'","R","T","R'","T","R", "T","R'" };
        hintText1.text = "(T' R T R') (T R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "25/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet26()
    {
        f2l_reset();
        alg = new string[] { "T", "F'","T'", "F", "T'", "F'","T'", "F" };
        hintText1.text = "(T F' T' F) (T' F' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "26/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet27()
    {
        f2l_reset();
        alg = new string[] { "T","F'", "T","T", "F", "T'", "R", "T", "R'" };
        hintText1.text = "(T F' T T F) (T' R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "27/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet28()
    {
        f2l_reset();
        alg = new string[] { "T'", "R", "T","T", "R'", "T", "F'", "T'", "F" };
        hintText1.text = "(T' R T T R') (T F' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "28/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet29()
    {
        f2l_reset();
        // Twelve moves, with T' T' written as two separate entries.
        alg = new string[] { "R","T", "R'", "T'", "T'", "R", "T", "R'", "T'", "R", "T", "R'"  };
        hintText1.text = "(R T R' T'T') (R T R'T') (R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "29/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet30()
    {
        f2l_reset();
        // Case 30 opens with Y' and ends with d', both inside the array passed to the executor.
        alg = new string[] { "Y'","R'", "T'", "R", "T","T", "R'", "T'", "R","T", "R'", "T'", "R","d'" };
        hintText1.text = "Y'(R' T' R T) (T R'T'R) (T R' T' R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "30/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet31()
    {
        f2l_reset();
        alg = new string[] { "T", "T", "R", "T", "R'", "T", "R", "T'", "R'" };
        hintText1.text = "(T T R T R') (T R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "31/41";
        seprotatef2l.undostringList.Clear();

    }

    void f2lSet32()
    {
        f2l_reset();
        alg = new string[] { "T","T", "F'", "T'", "F", "T'", "F'", "T", "F" };
        hintText1.text = "(T T F' T' F) (T' F' T F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "32/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet33()
    {
        f2l_reset();
        alg = new string[] { "T","R", "T", "T", "R'",  "T", "R", "T'", "R'" };
        hintText1.text = "(T R T T R') (T R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "33/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet34()
    {
        f2l_reset();
        alg = new string[] { "T'","F'", "T", "T", "F",  "T'", "F'", "T", "F" };
        hintText1.text = "(T' F' T T F) (T' F' T F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "34/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet35()
    {
        f2l_reset();
        alg = new string[] { "R","T","T", "R'", "T'",  "R", "T", "R'" };
        hintText1.text = "(R T T R') (T' R T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "35/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet36()
    {
        f2l_reset();
        alg = new string[] { "F'", "T","T", "F", "T", "F'",  "T'", "F" };
        hintText1.text = "(F' T T F) (T F' T' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "36/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet37()
    {
        f2l_reset();
        // 14 moves, with d after the first three and d' as the last entry.
        alg = new string[] { "R", "T'", "R'", "d", "R'", "T", "T", "R", "T", "R'","T", "T", "R", "d'"};
        hintText1.text = "(R T' R') d (R' T T R) T (R' T T R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "37/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet38()
    {
        f2l_reset();
        alg = new string[] { "R","T'", "R'", "T", "R","T", "T", "R'", "T", "R", "T'", "R'" };
        hintText1.text = "(R T' R' T) (R T T R') (T R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "38/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet39()
    {
        f2l_reset();
        alg = new string[] { "R", "T'", "R'", "T'","R", "T", "R'", "T'", "R",  "T", "T", "R'"};
        hintText1.text = "(R T' R' T') (R T R' T') (R T T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "39/41";
        seprotatef2l.undostringList.Clear();
    }
    void f2lSet40()
    {
        f2l_reset();
        // 13 entries. d and d' surround the final R' T' R.
        alg = new string[] { "R", "T", "R'", "T'", "R", "T'", "R'", "T","d", "R'", "T'", "R","d'" };
        hintText1.text = "(R T R' T') (R T' R' T) (d R' T' R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "40/41";
        seprotatef2l.undostringList.Clear();
    }

    void f2lSet41()
    {
        f2l_reset();
        // Last F2L case. rjNextf2l wraps from "41/41" back to "1/41".
        alg = new string[] { "R","T'","R'","d", "R'", "T'", "R","T'", "R'","T'", "R","d'" };
        hintText1.text = "(R T' R' d) (R' T' R) (T'R'T'R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textf2l.text = "41/41";
        seprotatef2l.undostringList.Clear();
    }

    /// <summary>
    /// Two-look OLL case 1: the oll2look1_reset colour state, then F R T R' T' F', with label
    /// "1/10". The same six moves are OLL case 32.
    /// </summary>
    void oll2lookSet1()
    {
        oll2look1_reset();
        alg = new string[] { "F","R","T","R'","T'","F'" };
        hintText1.text = "F (R T R' T') F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "1/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Same moves as ollSet28, under the oll2look1_reset colour state.
    /// </summary>
    void oll2lookSet2()
    {
        oll2look1_reset();
        alg = new string[] { "f", "R", "T", "R'", "T'","f'" };
        hintText1.text = "f (R T R' T') f'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "2/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Cases 1 and 2 concatenated: the same twelve moves as ollSet9.
    /// </summary>
    void oll2lookSet3()
    {
        oll2look1_reset();
        alg = new string[] { "F", "R","T","R'", "T'", "F'", "f","R","T","R'", "T'","f'"  };
        hintText1.text = "F (R T R' T') F' f (R T R'T') f'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "3/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// From case 4 on, two-look OLL starts from oll2look2_reset. These are the same moves as
    /// ollSet5.
    /// </summary>
    void oll2lookSet4()
    {
        oll2look2_reset();
        alg = new string[] { "R", "R", "D", "R'","T", "T", "R", "D'", "R'", "T", "T", "R'"  };
        hintText1.text = "R R D R' T T R D' R' T T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "4/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Same moves as ollSet6, including the lowercase l' and r' entries.
    /// </summary>
    void oll2lookSet5()
    {
        oll2look2_reset();
        alg = new string[] { "l'","T'", "L", "T", "R","T'", "r'", "F"    };
        hintText1.text = "l' T' L T R T' r' F";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "5/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Same moves as ollSet7.
    /// </summary>
    void oll2lookSet6()
    {
        oll2look2_reset();
        alg = new string[] { "R'", "F", "R","B'","R'", "F'", "R", "B"    };
        hintText1.text = "R' F R B' R' F' R B";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "6/10";
        seprotatef2l.undostringList.Clear();

    }

    void oll2lookSet7()
    {
        oll2look2_reset();
        alg = new string[] { "R", "T", "R'", "T", "R", "T", "T", "R'" };
        hintText1.text = "R T R' T R T T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "7/10";
        seprotatef2l.undostringList.Clear();

    }

    void oll2lookSet8()
    {
        oll2look2_reset();
        alg = new string[] { "R'","T'", "R","T'", "R'", "T'", "T'", "R" };
        hintText1.text = "R' T' R T' R' T' T' R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "8/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// F, then R T R' T' three times, then F', giving 14 entries.
    /// </summary>
    void oll2lookSet9()
    {
        oll2look2_reset();
        alg = new string[] { "F", "R", "T", "R'","T'", "R", "T", "R'","T'", "R", "T", "R'","T'", "F'"  };
        hintText1.text = "F (R T R' T') (R T R' T') (R T R' T') F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "9/10";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Last two-look OLL case. Next wraps from its label "10/10" to "1/10".
    /// </summary>
    void oll2lookSet10()
    {
        oll2look2_reset();
        alg = new string[] { "R", "T", "T", "R", "R", "T'", "R", "R", "T'", "R", "R", "T'", "T'", "R"    };
        hintText1.text = "R T T R R T' R R T' R R T' T' R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookOll.text = "10/10";
        seprotatef2l.undostringList.Clear();

    }



    /// <summary>
    /// OLL case 1. Each ollSetN starts from oll_reset and writes its "n/57" label into textoll
    /// after the moves.
    /// </summary>
    void ollSet1()
    {
        oll_reset();
        alg = new string[] { "L", "T", "L'","T", "L", "T", "T", "L'" };
        hintText1.text = "(L T L' T) (L T T L')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "1/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet2()
    {
        oll_reset();
        alg = new string[] { "R'", "T'", "R","T'", "R'", "T", "T", "R" };
        hintText1.text = "(R' T' R T') (R' T T R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "2/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet3()
    {
        oll_reset();
        alg = new string[] { "R", "T", "T", "R'", "T'", "R","T", "R'", "T'", "R", "T'", "R'" };
        hintText1.text = "(R T T R' T') (R T R' T') (R T' R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "3/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet4()
    {
        oll_reset();
        alg = new string[] { "R", "T'", "T'", "R", "R", "T'", "R", "R", "T'", "R", "R", "T'", "T'", "R"   };
        hintText1.text = "R T' T' R R T' R R T' R R T' T' R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "4/57";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Same twelve moves as oll2lookSet4, under oll_reset, which uses the same rj2lookoll2 call.
    /// </summary>
    void ollSet5()
    {
        oll_reset();
        alg = new string[] { "R", "R", "D", "R'","T", "T", "R", "D'", "R'", "T", "T", "R'"  };
        hintText1.text = "(R R D R') (T T R D') (R' T T R')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "5/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet6()
    {
        oll_reset();
        alg = new string[] { "l'","T'", "L", "T", "R","T'", "r'", "F"    };
        hintText1.text = "(l' T' L T) (R T' r' F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "6/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet7()
    {
        oll_reset();
        alg = new string[] { "R'", "F", "R","B'","R'", "F'", "R", "B"    };
        hintText1.text = "(R' F R B') (R' F' R B)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "7/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet8()
    {
        oll_reset();
        alg = new string[] { "R","T","T", "R", "R", "F", "R", "F'", "T", "T", "R'", "F", "R", "F'" };
        hintText1.text = "(R T T R) (R F R F') TT (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "8/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet9()
    {
        oll_reset();
        alg = new string[] { "F", "R","T","R'", "T'", "F'", "f","R","T","R'", "T'","f'"  };
        hintText1.text = "(F R T R') (T' F' f R) (T R' T' f')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "9/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet10()
    {
        oll_reset();
        alg = new string[] { "f", "R","T","R'", "T'","f'" , "T'","F", "R","T","R'", "T'", "F'"  };
        hintText1.text = "(f R T R' T' f') T' (F R T R' T' F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "10/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet11()
    {
        oll_reset();
        alg = new string[] { "f", "R", "T", "R'", "T'", "f'", "T", "F", "R", "T", "R'", "T'", "F'" };
        hintText1.text = "(f R T R' T' f') T (F R T R' T' F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "11/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet12()
    {
        oll_reset();
        alg = new string[] { "R", "T", "R'", "T", "R'","F", "R", "F'", "T", "T", "R'", "F", "R", "F'"    };
        hintText1.text = "(R T R' T) (R' F R F') T T (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "12/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet13()
    {
        oll_reset();
        // M entries are separate array items, so "M M" in the hint is two entries.
        alg = new string[] { "M", "T", "R","T", "R'", "T'", "M", "M", "T", "R", "T'", "r'" };
        hintText1.text = "(M T R T R'T') (M M T R T' r')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "13/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet14()
    {
        oll_reset();
        // Y' sits in the middle of the array, and the executor receives it in order with the other
        // moves.
        alg = new string[] { "F", "R", "T", "R'","T","Y'", "R'", "T", "T", "R'", "F", "R", "F'"   };
        hintText1.text = "(F R T R' T) (Y' R' T T) (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "14/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet15()
    {
        oll_reset();
        alg = new string[] { "r'", "R","T", "R", "T", "R'", "T'", "r", "R", "R", "F", "R", "F'" };
        hintText1.text = "(r' R T R T R' T') (r R R F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "15/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet16()
    {
        oll_reset();
        alg = new string[] { "R'", "T'", "R'", "F","R", "F'","T", "R"  };
        hintText1.text = "(R' T' R' F) (R F' T R)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "16/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet17()
    {
        oll_reset();
        alg = new string[] { "R","T","R", "R", "T'", "R'","F","R","T","R","T'", "F'"  };
        hintText1.text = "(R T R R T' R') (F R T R T' F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "17/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet18()
    {
        oll_reset();
        alg = new string[] { "R","T","T", "R", "R", "T'", "R", "T'", "R'", "T", "T", "F", "R", "F'"    };
        hintText1.text = "(R T T R R T' R) (T' R' T T F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "18/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet19()
    {
        oll_reset();
        alg = new string[] { "R", "T","R'","T","R","d'", "R", "T'", "R'", "F'" };
        hintText1.text = "(R T R' T R d') (R T' R' F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "19/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet20()
    {
        oll_reset();
        alg = new string[] { "f", "R","T","R'", "T'", "R","T","R'", "T'","f'"  };
        hintText1.text = "f (R T R' T') (R T R' T') f'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "20/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet21()
    {
        oll_reset();
        alg = new string[] { "F", "R","T","R'", "T'", "R","F'", "r","T","R'", "T'", "r'"  };
        hintText1.text = "F (R T R' T') R F' r T R' T' r'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "21/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet22()
    {
        oll_reset();
        alg = new string[] { "F", "R","T","R'", "T'", "R","T", "R'","T'","F'"  };
        hintText1.text = "(F R T R' T') (R T R' T' F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "22/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet23()
    {
        oll_reset();
        alg = new string[] { "F'","L'", "T'", "L","T","L'", "T'", "L", "T", "F" };
        hintText1.text = "(F' L' T' L T) (L' T' L T F)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "23/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet24()
    {
        oll_reset();
        alg = new string[] { "r","T","R'", "T", "R", "T'", "R'", "T", "R", "T", "T", "r'"  };
        hintText1.text = "(r T R' T R T') (R' T R T T r')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "24/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet25()
    {
        oll_reset();
        alg = new string[] { "l'","T'", "L", "T'", "L'", "T", "L", "T'", "L'", "T", "T", "l" };
        hintText1.text = "(l' T' L T') (L' T L T') (L' T T l)";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "25/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet26()
    {
        oll_reset();
        // Thirteen moves, with Y between R T T and the final four.
        alg = new string[] { "R'","F", "R'", "F'", "R", "R", "T", "T", "Y","R'","F","R","F'"  };
        hintText1.text = "R' (F R' F' R) R T T Y (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "26/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet27()
    {
        oll_reset();
        alg = new string[] { "R'","F", "R","R", "B'", "R","R", "F'", "R","R", "B", "R'"  };
        hintText1.text = "R' F R R B' R R F' R R B R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "27/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet28()
    {
        oll_reset();
        alg = new string[] { "f","R","T","R'", "T'","f'" };
        hintText1.text = "f (R T R' T') f'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "28/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet29()
    {
        oll_reset();
        alg = new string[] { "f'","L'", "T'", "L","T","f"  };
        hintText1.text = "f' (L' T' L T) f";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "29/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet30()
    {
        oll_reset();
        alg = new string[] { "R","T","B'","T'", "R'","T","R","B","R'"  };
        hintText1.text = "R T B' (T' R' T R) B R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "30/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet31()
    {
        oll_reset();
        alg = new string[] { "R'","T'", "F", "T", "R","T'", "R'", "F'","R"  };
        hintText1.text = "R' T' F (T R T' R') F' R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "31/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet32()
    {
        oll_reset();
        alg = new string[] { "F","R","T","R'", "T'", "F'"};
        hintText1.text = "F (R T R' T') F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "32/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet33()
    {
        oll_reset();
        alg = new string[] { "R","T","R'", "T'", "R'", "F","R","F'"};
        hintText1.text = "(R T R' T') (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "33/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet34()
    {
        oll_reset();
        alg = new string[] { "R","T","R'", "T", "R","T'", "R'", "T'", "R'", "F","R","F'"  };
        hintText1.text = "(R T R' T) (R T' R' T') (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "34/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet35()
    {
        oll_reset();
        alg = new string[] { "L'","T'", "L", "T'", "L'" ,"T", "L","T","L","F'", "L'","F"  };
        hintText1.text = "L' T' L (T' L' T L) T L F' L' F";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "35/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet36()
    {
        oll_reset();
        alg = new string[] { "R", "R", "T", "R'","B'", "R", "T'", "R", "R","T","R", "B", "R'"  };
        hintText1.text = "R R T R' B' R T' R R T R B R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "36/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet37()
    {
        oll_reset();
        alg = new string[] { "M", "T", "R","T","R'", "T'", "R'", "F", "R", "F'", "M'" };
        hintText1.text = "M T (R T R' T') R' F R F' M'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "37/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet38()
    {
        oll_reset();
        alg = new string[] { "R", "T'","R'", "T", "T", "R", "T", "Y","R","T'","R'","T'","F'" };
        hintText1.text = "(R T' R' T) T R T Y R T' R' T' F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "38/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet39()
    {
        oll_reset();
        alg = new string[] { "R'", "T", "T", "R", "T", "R'", "T","R","Y", "F", "R", "T", "R'", "T'" ,"F'"};
        hintText1.text = "R' T T R T R' T R Y F R T R' T' F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "39/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet40()
    {
        oll_reset();
        alg = new string[] { "F", "R", "T'","R'","T'", "R", "T","R'", "F'" };
        hintText1.text = "(F R T' R' T') (R T R' F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "40/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet41()
    {
        oll_reset();
        alg = new string[] { "R", "T", "T", "R", "R", "F", "R", "F'","R","T", "T", "R'" };
        hintText1.text = "R T T R R F R F' R T T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "41/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet42()
    {
        oll_reset();
        alg = new string[] { "R","T","R'", "T", "R'", "F","R","F'","R","T","T", "R'" };
        hintText1.text = "(R T R') T R' F R F' R T T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "42/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet43()
    {
        oll_reset();
        alg = new string[] { "R","T","R'", "T'", "R'", "F","R", "R", "T", "R'", "T'", "F'" };
        hintText1.text = "(R T R' T') R' F R (R T R' T') F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "43/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet44()
    {
        oll_reset();
        // Ends with Y' R' T R after seven moves that use lowercase r.
        alg = new string[] { "r", "T'", "r'", "T'", "r", "T", "r'", "Y'", "R'", "T", "R"  };
        hintText1.text = "r T' r' T' r T r' Y' R' T R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "44/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet45()
    {
        oll_reset();
        alg = new string[] { "R'", "F", "R", "T", "R'", "F'", "R", "Y'", "R", "T'", "R'"  };
        hintText1.text = "R' F (R T R' F') R Y' R T' R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "45/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet46()
    {
        oll_reset();
        alg = new string[] { "r", "T","r'", "R", "T", "R'", "T'", "r", "T'", "r'" };
        hintText1.text = "r T r' (R T R' T') r T' r'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "46/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet47()
    {
        oll_reset();
        alg = new string[] { "l'","T'", "l","L'", "T'", "L", "T", "l'", "T", "l"  };
        hintText1.text = "l' T' l (L' T' L T) l' T l";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "47/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet48()
    {
        oll_reset();
        alg = new string[] { "R'", "F", "R", "T", "R'", "T'", "F'", "T", "R"  };
        hintText1.text = "R' F R T R' T' F' T R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "48/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet49()
    {
        oll_reset();
        alg = new string[] { "L","F'" ,"L'","T'", "L","T", "F","T'", "L'"};
        hintText1.text = "L F' L' T' L T F T' L'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "49/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet50()
    {
        oll_reset();
        alg = new string[] { "R","T","T","R'", "T","T", "R'", "F","R","F'" };
        hintText1.text = "R T T R' T T R' F R F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "50/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet51()
    {
        oll_reset();
        alg = new string[] { "r","T", "R'","T","R","T","T", "r'"  };
        hintText1.text = "r T R' T R T T r'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "51/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet52()
    {
        oll_reset();
        alg = new string[] { "F","R","T","R'", "T'", "F'","T","F","R","T","R'", "T'", "F'" };
        hintText1.text = "F (R T R' T') F' T F (R T R' T') F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "52/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet53()
    {
        oll_reset();
        alg = new string[] { "F'","L'", "T'", "L","T","F","Y","F","R","T","R'", "T'", "F'"  };
        hintText1.text = "F' (L' T' L T) F Y F (R T R' T') F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "53/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet54()
    {
        oll_reset();
        alg = new string[] { "r","T", "T","R'","T'", "R","T'", "r'"};
        hintText1.text = "r T (T R' T' R) T' r'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "54/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet55()
    {
        oll_reset();
        alg = new string[] { "l'","T", "T","L","T", "L'", "T", "l"  };
        hintText1.text = "l' T T L T L' T l";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "55/57";
        seprotatef2l.undostringList.Clear();

    }

    void ollSet56()
    {
        oll_reset();
        // Only M', M and T entries, eight in all.
        alg = new string[] { "M'","T", "M","T", "T", "M'", "T", "M"  };
        hintText1.text = "M' T M T T M' T M";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "56/57";
        seprotatef2l.undostringList.Clear();
    }

    void ollSet57()
    {
        oll_reset();
        // Last OLL case. rjNext_oll wraps from "57/57" to "1/57".
        alg = new string[] { "R", "T", "R'","T'", "M'", "T", "R","T'", "r'"  };
        hintText1.text = "(R T R' T') M' T R T' r'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textoll.text = "57/57";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Two-look PLL case 1. The seven pll2lookSetN arrays match pllSet1 to pllSet7 entry for entry,
    /// but they write text2LookPll instead of textPll.
    /// </summary>
    void pll2lookSet1()
    {
        pll2look_reset();
        alg = new string[] { "R","T'", "R","T", "R","T", "R","T'", "R'","T'", "R", "R"  };
        hintText1.text = "R T' (R T R T) R T' R' T'R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "1/7";
        seprotatef2l.undostringList.Clear();

    }

    void pll2lookSet2()
    {
        pll2look_reset();
        alg = new string[] { "R","R", "T", "R","T", "R'", "T'", "R'", "T'", "R'", "T", "R'" };
        hintText1.text = "R R T (R T R' T') R' T' R' T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "2/7";
        seprotatef2l.undostringList.Clear();

    }

    void pll2lookSet3()
    {
        pll2look_reset();
        alg = new string[] { "M","M", "T","M", "M", "T", "M'","T","T", "M","M","T","T","M'","T","T"   };
        hintText1.text = "M M T M M T M' T T M M T T M' T T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "3/7";
        seprotatef2l.undostringList.Clear();

    }

    void pll2lookSet4()
    {
        pll2look_reset();
        alg = new string[] { "M","M", "T","M", "M", "T", "T","M","M","T","M","M" };
        hintText1.text = "M M T M M T T M M T M M";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "4/7";
        seprotatef2l.undostringList.Clear();

    }

    void pll2lookSet5()
    {
        pll2look_reset();
        // The array ends with X' after the last R R. The hint string lists the moves without it.
        alg = new string[] { "l'","T", "R'","D","D", "R","T'", "R'", "D","D","R","R","X'" };
        hintText1.text = "l' T R' D D R T' R' D D R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "5/7";
        seprotatef2l.undostringList.Clear();

    }

    void pll2lookSet6()
    {
        pll2look_reset();
        // Ends with X rather than the X' of case 5.
        alg = new string[] { "l","T'", "R","D","D", "R'","T", "R", "D","D","R","R","X" };
        hintText1.text = "l T' R D D R' T R D D R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "6/7";
        seprotatef2l.undostringList.Clear();

    }

    void pll2lookSet7()
    {
        pll2look_reset();
        // 18 entries, opening with X' and closing with X.
        alg = new string[] { "X'", "R","T'", "R'", "D", "R","T", "R'", "D'", "R","T", "R'", "D","R","T'", "R'", "D'", "X" };
        hintText1.text = "X' R T' R' D (R T R' D') R T R' D R T' R' D'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        text2LookPll.text = "7/7";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// PLL case 1, with the same moves as pll2lookSet1. The PLL set methods do not write
    /// Algnametext; their callers set it before calling.
    /// </summary>
    void pllSet1()
    {
        pll_reset();
        alg = new string[] { "R","T'", "R","T", "R","T", "R","T'", "R'","T'", "R", "R"  };
        hintText1.text = "R T' (R T R T) R T' R' T'R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "1/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet2()
    {
        pll_reset();
        alg = new string[] { "R","R", "T", "R","T", "R'", "T'", "R'", "T'", "R'", "T", "R'" };
        hintText1.text = "R R T (R T R' T') R' T' R' T R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "2/21";
        seprotatef2l.undostringList.Clear();


    }

    void pllSet3()
    {
        pll_reset();
        alg = new string[] { "M","M", "T","M", "M", "T", "M'","T","T", "M","M","T","T","M'","T","T"   };
        hintText1.text = "M M T M M T M' T T M M T T M' T T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "3/21";
        seprotatef2l.undostringList.Clear();


    }

    void pllSet4()
    {
        pll_reset();
        alg = new string[] { "M","M", "T","M", "M", "T", "T","M","M","T","M","M" };
        hintText1.text = "M M T M M T T M M T M M";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "4/21";
        seprotatef2l.undostringList.Clear();


    }

    void pllSet5()
    {
        pll_reset();
        alg = new string[] { "l'","T", "R'","D","D", "R","T'", "R'", "D","D","R","R","X'" };
        hintText1.text = "l' T R' D D R T' R' D D R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "5/21";
        seprotatef2l.undostringList.Clear();


    }

    void pllSet6()
    {
        pll_reset();
        alg = new string[] { "l","T'", "R","D","D", "R'","T", "R", "D","D","R","R","X" };
        hintText1.text = "l T' R D D R' T R D D R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "6/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet7()
    {
        pll_reset();
        alg = new string[] { "X'", "R","T'", "R'", "D", "R","T", "R'", "D'", "R","T", "R'", "D","R","T'", "R'", "D'", "X" };
        hintText1.text = "X' R T' R' D (R T R' D') R T R' D R T' R' D'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "7/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet8()
    {
        pll_reset();
        alg = new string[] { "R", "T", "R'", "T'", "R'", "F", "R","R", "T'", "R'", "T'", "R", "T", "R'", "F'" };
        hintText1.text = "(R T R' T') R' F R R T' R' T' R T R' F'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "8/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet9()
    {
        pll_reset();
        // Eighteen entries, with d' fifth and a closing Y'.
        alg = new string[] { "R'", "T","T", "R'", "d'", "R'", "F'", "R","R", "T'", "R'", "T", "R'", "F", "R", "T'", "F", "Y'"  };
        hintText1.text = "(R' T T R') d' R' F' R R T' R' T R' F R T' F";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "9/21";
        seprotatef2l.undostringList.Clear();

    }
    


    void pllSet10()
    {
        pll_reset();
        alg = new string[] { "R'", "T", "L'", "T","T", "R", "T'", "R'", "T","T", "L", "R", "T'"  };
        hintText1.text = "R' T L' T T (R T' R' T) T L R T'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "10/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet11()
    {
        pll_reset();
        alg = new string[] { "R","T","R'","F'", "R","T","R'", "T'", "R'", "F", "R", "R", "T'", "R'", "T'" };
        hintText1.text = "R T R' F' (R T R' T') R' F R R T' R' T'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "11/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet12()
    {
        pll_reset();
        alg = new string[] { "L","T","T", "L'","T","T", "L", "F'", "L'", "T'", "L","T","L", "F", "L","L","T"  };
        hintText1.text = "L T T L' T T L F' L' T' L T L F L L T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "12/21";
        seprotatef2l.undostringList.Clear();

    }
    void pllSet13()
    {
        pll_reset();
        alg = new string[] { "R'","T","T", "R","T","T", "R'", "F", "R", "T", "R'", "T'","R'", "F'", "R","R","T'"  };
        hintText1.text = "R' T T R T T R' F R T (R' T' R' F') R R T'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "13/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet14()
    {
        pll_reset();
        // Twenty entries, including X X, two Y' entries and a final Z.
        alg = new string[] { "R'","T", "R'", "T'", "X", "X", "Y'", "R'", "T","R'", "T'", "l", "R", "T'", "R'", "T", "R", "T", "Y'", "Z" };
        hintText1.text = "R' T R' T' X X Y' R' T R' T' l R T' R' T R T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "14/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet15()
    {
        pll_reset();
        // The initializer spans two source lines but forms one array of 17 entries: nine, then
        // eight.
        alg = new string[] { "F","R", "T'", "R'", "T'", "R", "T", "R'", "F'"
, "R", "T", "R'", "T'", "R'", "F", "R", "F'"  };
        hintText1.text = "F (R T' R' T') (R T R' F') (R T R' T') (R' F R F')";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "15/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet16()
    {
        pll_reset();
        alg = new string[] { "L","T'", "R","T","T", "L'","T", "R'", "L", "T'", "R","T","T", "L'", "T", "R'", "T" };
        hintText1.text = "L T' R T T L' T R' L T' R T T L' T R' T";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "16/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet17()
    {
        pll_reset();
        alg = new string[] { "R'","T", "L'", "T","T", "R","T'", "L","R'", "T", "L'", "T","T", "R","T'", "L","T'" };
        hintText1.text = "R' T L' T T R T' L R' T L' T T R T' L T'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "17/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet18()
    {
        pll_reset();
        // Y' and Y surround the last three moves, R' T R.
        alg = new string[] { "R","R", "t", "R'","T","R'", "T'", "R","t'","R","R","Y'","R'","T","R","Y" };
        hintText1.text = "R R t R' (T R' T' R) t' R R Y' R' T R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "18/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet19()
    {
        pll_reset();
        alg = new string[] { "L'","T'", "L","Y'","R","R","t", "R'", "T", "R", "T'", "R","t'", "R", "R", "Y" };
        hintText1.text = "L' T' L Y' R R t (R' T R T') R t' R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "19/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet20()
    {
        pll_reset();
        alg = new string[] { "R","R", "t'", "R","T'", "R","T", "R'", "t", "R","R","Y","R","T'","R'","Y'" };
        hintText1.text = "R R t' R T' R T R' t R R Y R T' R'";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "20/21";
        seprotatef2l.undostringList.Clear();

    }

    void pllSet21()
    {
        pll_reset();
        alg = new string[] { "R", "T","R'", "Y'", "R","R","t'","R","T'","R'", "T","R'", "t","R","R","Y" };
        hintText1.text = "R T R' Y' R R t' R T' R' T R' t R R";
        seprotatef2l.rjAlgorithmReverseFixExecute(alg);
        textPll.text = "21/21";
        seprotatef2l.undostringList.Clear();

    }

    /// <summary>
    /// Shows F2L case 16 directly. f2lSet16 also sets textf2l to "16/41", so Next/Prev continue
    /// from there.
    /// </summary>
    public void f2ltest()
    {
        f2lSet16();

    }

    /// <summary>
    /// Forward step through the 41 F2L cases, wrapping 41/41 to 1/41.
    /// </summary>
    public void rjNextf2l()
    {
        // Resets before the label is read. The chosen f2lSetN resets again and rewrites the same
        // label, so both writes agree.
        f2l_reset();
        // For example, "15/41" sets "16/41" and runs f2lSet16. A label outside 1/41 to 41/41
        // leaves the cube in the f2l_reset state and the counter unchanged.
        if (textf2l.text == "1/41")
        {
            textf2l.text = "2/41";
            f2lSet2();

        }
        else if (textf2l.text == "2/41")
        {
            textf2l.text = "3/41";
            f2lSet3();
        }
        else if (textf2l.text == "3/41")
        {
            textf2l.text = "4/41";
            f2lSet4();
        }
        else if (textf2l.text == "4/41")
        {
            textf2l.text = "5/41";
            f2lSet5();
        }
        else if (textf2l.text == "5/41")
        {
            textf2l.text = "6/41";
            f2lSet6();
        }
        else if (textf2l.text == "6/41")
        {
            textf2l.text = "7/41";
            f2lSet7();
        }
        else if (textf2l.text == "7/41")
        {
            textf2l.text = "8/41";
            f2lSet8();
        }
        else if (textf2l.text == "8/41")
        {
            textf2l.text = "9/41";
            f2lSet9();
        }
        else if (textf2l.text == "9/41")
        {
            textf2l.text = "10/41";
            f2lSet10();
        }
        else if (textf2l.text == "10/41")
        {
            textf2l.text = "11/41";
            f2lSet11();
        }
        else if (textf2l.text == "11/41")
        {
            textf2l.text = "12/41";
            f2lSet12();
        }
        else if (textf2l.text == "12/41")
        {
            textf2l.text = "13/41";
            f2lSet13();
        }
        else if (textf2l.text == "13/41")
        {
            textf2l.text = "14/41";
            f2lSet14();
        }
        else if (textf2l.text == "14/41")
        {
            textf2l.text = "15/41";
            f2lSet15();
        }
        else if (textf2l.text == "15/41")
        {
            textf2l.text = "16/41";
            f2lSet16();
        }
        else if (textf2l.text == "16/41")
        {
            textf2l.text = "17/41";
            f2lSet17();
        }
        else if (textf2l.text == "17/41")
        {
            textf2l.text = "18/41";
            f2lSet18();
        }
        else if (textf2l.text == "18/41")
        {
            textf2l.text = "19/41";
            f2lSet19();
        }
        else if (textf2l.text == "19/41")
        {
            textf2l.text = "20/41";
            f2lSet20();
        }
        else if (textf2l.text == "20/41")
        {
            textf2l.text = "21/41";
            f2lSet21();
        }
        else if (textf2l.text == "21/41")
        {
            textf2l.text = "22/41";
            f2lSet22();
        }
        else if (textf2l.text == "22/41")
        {
            textf2l.text = "23/41";
            f2lSet23();
        }
        else if (textf2l.text == "23/41")
        {
            textf2l.text = "24/41";
            f2lSet24();
        }
        else if (textf2l.text == "24/41")
        {
            textf2l.text = "25/41";
            f2lSet25();
        }
        else if (textf2l.text == "25/41")
        {
            textf2l.text = "26/41";
            f2lSet26();
        }
        else if (textf2l.text == "26/41")
        {
            textf2l.text = "27/41";
            f2lSet27();
        }
        else if (textf2l.text == "27/41")
        {
            textf2l.text = "28/41";
            f2lSet28();
        }
        else if (textf2l.text == "28/41")
        {
            textf2l.text = "29/41";
            f2lSet29();
        }
        else if (textf2l.text == "29/41")
        {
            textf2l.text = "30/41";
            f2lSet30();
        }
        else if (textf2l.text == "30/41")
        {
            textf2l.text = "31/41";
            f2lSet31();
        }
        else if (textf2l.text == "31/41")
        {
            textf2l.text = "32/41";
            f2lSet32();
        }
        else if (textf2l.text == "32/41")
        {
            textf2l.text = "33/41";
            f2lSet33();
        }
        else if (textf2l.text == "33/41")
        {
            textf2l.text = "34/41";
            f2lSet34();
        }
        else if (textf2l.text == "34/41")
        {
            textf2l.text = "35/41";
            f2lSet35();
        }
        else if (textf2l.text == "35/41")
        {
            textf2l.text = "36/41";
            f2lSet36();
        }
        else if (textf2l.text == "36/41")
        {
            textf2l.text = "37/41";
            f2lSet37();
        }
        else if (textf2l.text == "37/41")
        {
            textf2l.text = "38/41";
            f2lSet38();
        }
        else if (textf2l.text == "38/41")
        {
            textf2l.text = "39/41";
            f2lSet39();
        }
        else if (textf2l.text == "39/41")
        {
            textf2l.text = "40/41";
            f2lSet40();
        }
        else if (textf2l.text == "40/41")
        {
            textf2l.text = "41/41";
            f2lSet41();
        }
        else if (textf2l.text == "41/41")
        {
            // Wrap-around from the last F2L case to the first.
            textf2l.text = "1/41";
            f2lSet1();
        }
        // The clear and the count run once per call, whether or not a label matched.
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward step. The tests start from 41/41, and 1/41 wraps to 41/41.
    /// </summary>
    public void rjPrevf2l()
    {
        f2l_reset();
        if (textf2l.text == "41/41")
        {
            textf2l.text = "40/41";
            f2lSet40();

        }
        else if (textf2l.text == "40/41")
        {
            textf2l.text = "39/41";
            f2lSet39();
        }
        else if (textf2l.text == "39/41")
        {
            textf2l.text = "38/41";
            f2lSet38();
        }
        else if (textf2l.text == "38/41")
        {
            textf2l.text = "37/41";
            f2lSet37();
        }
        else if (textf2l.text == "37/41")
        {
            textf2l.text = "36/41";
            f2lSet36();
        }
        else if (textf2l.text == "36/41")
        {
            textf2l.text = "35/41";
            f2lSet35();
        }
        else if (textf2l.text == "35/41")
        {
            textf2l.text = "34/41";
            f2lSet34();
        }
        else if (textf2l.text == "34/41")
        {
            textf2l.text = "33/41";
            f2lSet33();
        }
        else if (textf2l.text == "33/41")
        {
            textf2l.text = "32/41";
            f2lSet32();
        }
        else if (textf2l.text == "32/41")
        {
            textf2l.text = "31/41";
            f2lSet31();
        }
        else if (textf2l.text == "31/41")
        {
            textf2l.text = "30/41";
            f2lSet30();
        }
        else if (textf2l.text == "30/41")
        {
            textf2l.text = "29/41";
            f2lSet29();
        }
        else if (textf2l.text == "29/41")
        {
            textf2l.text = "28/41";
            f2lSet28();
        }
        else if (textf2l.text == "28/41")
        {
            textf2l.text = "27/41";
            f2lSet27();
        }
        else if (textf2l.text == "27/41")
        {
            textf2l.text = "26/41";
            f2lSet26();
        }
        else if (textf2l.text == "26/41")
        {
            textf2l.text = "25/41";
            f2lSet25();
        }
        else if (textf2l.text == "25/41")
        {
            textf2l.text = "24/41";
            f2lSet24();
        }
        else if (textf2l.text == "24/41")
        {
            textf2l.text = "23/41";
            f2lSet23();
        }
        else if (textf2l.text == "23/41")
        {
            textf2l.text = "22/41";
            f2lSet22();
        }
        else if (textf2l.text == "22/41")
        {
            textf2l.text = "21/41";
            f2lSet21();
        }
        else if (textf2l.text == "21/41")
        {
            textf2l.text = "20/41";
            f2lSet20();
        }
        else if (textf2l.text == "20/41")
        {
            textf2l.text = "19/41";
            f2lSet19();
        }
        else if (textf2l.text == "19/41")
        {
            textf2l.text = "18/41";
            f2lSet18();
        }
        else if (textf2l.text == "18/41")
        {
            textf2l.text = "17/41";
            f2lSet17();
        }
        else if (textf2l.text == "17/41")
        {
            textf2l.text = "16/41";
            f2lSet16();
        }
        else if (textf2l.text == "16/41")
        {
            textf2l.text = "15/41";
            f2lSet15();
        }
        else if (textf2l.text == "15/41")
        {
            textf2l.text = "14/41";
            f2lSet14();
        }
        else if (textf2l.text == "14/41")
        {
            textf2l.text = "13/41";
            f2lSet13();
        }
        else if (textf2l.text == "13/41")
        {
            textf2l.text = "12/41";
            f2lSet12();
        }
        else if (textf2l.text == "12/41")
        {
            textf2l.text = "11/41";
            f2lSet11();
        }
        else if (textf2l.text == "11/41")
        {
            textf2l.text = "10/41";
            f2lSet10();
        }
        else if (textf2l.text == "10/41")
        {
            textf2l.text = "9/41";
            f2lSet9();
        }
        else if (textf2l.text == "9/41")
        {
            textf2l.text = "8/41";
            f2lSet8();
        }
        else if (textf2l.text == "8/41")
        {
            textf2l.text = "7/41";
            f2lSet7();
        }
        else if (textf2l.text == "7/41")
        {
            textf2l.text = "6/41";
            f2lSet6();
        }
        else if (textf2l.text == "6/41")
        {
            textf2l.text = "5/41";
            f2lSet5();
        }
        else if (textf2l.text == "5/41")
        {
            textf2l.text = "4/41";
            f2lSet4();
        }
        else if (textf2l.text == "4/41")
        {
            textf2l.text = "3/41";
            f2lSet3();
        }
        else if (textf2l.text == "3/41")
        {
            textf2l.text = "2/41";
            f2lSet2();
        }
        else if (textf2l.text == "2/41")
        {
            textf2l.text = "1/41";
            f2lSet1();
        }
        else if (textf2l.text == "1/41")
        {
            // Wrap-around from the first F2L case to the last.
            textf2l.text = "41/41";
            f2lSet41();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Forward over the 57 OLL cases, with the same reset-then-match structure as rjNextf2l. 57/57
    /// wraps to 1/57.
    /// </summary>
    public void rjNext_oll()
    {
        oll_reset();
        if (textoll.text == "1/57")
        {
            textoll.text = "2/57";
            ollSet2();
        }
        else if (textoll.text == "2/57")
        {
            textoll.text = "3/57";
            ollSet3();
        }
        else if (textoll.text == "3/57")
        {
            textoll.text = "4/57";
            ollSet4();
        }
        else if (textoll.text == "4/57")
        {
            textoll.text = "5/57";
            ollSet5();
        }
        else if (textoll.text == "5/57")
        {
            textoll.text = "6/57";
            ollSet6();
        }
        else if (textoll.text == "6/57")
        {
            textoll.text = "7/57";
            ollSet7();
        }
        else if (textoll.text == "7/57")
        {
            textoll.text = "8/57";
            ollSet8();
        }
        else if (textoll.text == "8/57")
        {
            textoll.text = "9/57";
            ollSet9();
        }
        else if (textoll.text == "9/57")
        {
            textoll.text = "10/57";
            ollSet10();
        }
        else if (textoll.text == "10/57")
        {
            textoll.text = "11/57";
            ollSet11();
        }
        else if (textoll.text == "11/57")
        {
            textoll.text = "12/57";
            ollSet12();
        }
        else if (textoll.text == "12/57")
        {
            textoll.text = "13/57";
            ollSet13();
        }
        else if (textoll.text == "13/57")
        {
            textoll.text = "14/57";
            ollSet14();
        }
        else if (textoll.text == "14/57")
        {
            textoll.text = "15/57";
            ollSet15();
        }
        else if (textoll.text == "15/57")
        {
            textoll.text = "16/57";
            ollSet16();
        }
        else if (textoll.text == "16/57")
        {
            textoll.text = "17/57";
            ollSet17();
        }
        else if (textoll.text == "17/57")
        {
            textoll.text = "18/57";
            ollSet18();
        }
        else if (textoll.text == "18/57")
        {
            textoll.text = "19/57";
            ollSet19();
        }
        else if (textoll.text == "19/57")
        {
            textoll.text = "20/57";
            ollSet20();
        }
        else if (textoll.text == "20/57")
        {
            textoll.text = "21/57";
            ollSet21();
        }
        else if (textoll.text == "21/57")
        {
            textoll.text = "22/57";
            ollSet22();
        }
        else if (textoll.text == "22/57")
        {
            textoll.text = "23/57";
            ollSet23();
        }
        else if (textoll.text == "23/57")
        {
            textoll.text = "24/57";
            ollSet24();
        }
        else if (textoll.text == "24/57")
        {
            textoll.text = "25/57";
            ollSet25();
        }
        else if (textoll.text == "25/57")
        {
            textoll.text = "26/57";
            ollSet26();
        }
        else if (textoll.text == "26/57")
        {
            textoll.text = "27/57";
            ollSet27();
        }
        else if (textoll.text == "27/57")
        {
            textoll.text = "28/57";
            ollSet28();
        }
        else if (textoll.text == "28/57")
        {
            textoll.text = "29/57";
            ollSet29();
        }
        else if (textoll.text == "29/57")
        {
            textoll.text = "30/57";
            ollSet30();
        }
        else if (textoll.text == "30/57")
        {
            textoll.text = "31/57";
            ollSet31();
        }
        else if (textoll.text == "31/57")
        {
            textoll.text = "32/57";
            ollSet32();
        }
        else if (textoll.text == "32/57")
        {
            textoll.text = "33/57";
            ollSet33();
        }
        else if (textoll.text == "33/57")
        {
            textoll.text = "34/57";
            ollSet34();
        }
        else if (textoll.text == "34/57")
        {
            textoll.text = "35/57";
            ollSet35();
        }
        else if (textoll.text == "35/57")
        {
            textoll.text = "36/57";
            ollSet36();
        }
        else if (textoll.text == "36/57")
        {
            textoll.text = "37/57";
            ollSet37();
        }
        else if (textoll.text == "37/57")
        {
            textoll.text = "38/57";
            ollSet38();
        }
        else if (textoll.text == "38/57")
        {
            textoll.text = "39/57";
            ollSet39();
        }
        else if (textoll.text == "39/57")
        {
            textoll.text = "40/57";
            ollSet40();
        }
        else if (textoll.text == "40/57")
        {
            textoll.text = "41/57";
            ollSet41();
        }
        else if (textoll.text == "41/57")
        {
            textoll.text = "42/57";
            ollSet42();
        }
        else if (textoll.text == "42/57")
        {
            textoll.text = "43/57";
            ollSet43();
        }
        else if (textoll.text == "43/57")
        {
            textoll.text = "44/57";
            ollSet44();
        }
        else if (textoll.text == "44/57")
        {
            textoll.text = "45/57";
            ollSet45();
        }
        else if (textoll.text == "45/57")
        {
            textoll.text = "46/57";
            ollSet46();
        }
        else if (textoll.text == "46/57")
        {
            textoll.text = "47/57";
            ollSet47();
        }
        else if (textoll.text == "47/57")
        {
            textoll.text = "48/57";
            ollSet48();
        }
        else if (textoll.text == "48/57")
        {
            textoll.text = "49/57";
            ollSet49();
        }
        else if (textoll.text == "49/57")
        {
            textoll.text = "50/57";
            ollSet50();
        }
        else if (textoll.text == "50/57")
        {
            textoll.text = "51/57";
            ollSet51();
        }
        else if (textoll.text == "51/57")
        {
            textoll.text = "52/57";
            ollSet52();
        }
        else if (textoll.text == "52/57")
        {
            textoll.text = "53/57";
            ollSet53();
        }
        else if (textoll.text == "53/57")
        {
            textoll.text = "54/57";
            ollSet54();
        }
        else if (textoll.text == "54/57")
        {
            textoll.text = "55/57";
            ollSet55();
        }
        else if (textoll.text == "55/57")
        {
            textoll.text = "56/57";
            ollSet56();
        }
        else if (textoll.text == "56/57")
        {
            textoll.text = "57/57";
            ollSet57();
        }
        else if (textoll.text == "57/57")
        {
            textoll.text = "1/57";
            ollSet1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward over the OLL cases. 1/57 wraps to 57/57.
    /// </summary>
    public void rjPrev_oll()
    {
        oll_reset();
        if (textoll.text == "57/57")
        {
            textoll.text = "56/57";
            ollSet56();
        }
        else if (textoll.text == "56/57")
        {
            textoll.text = "55/57";
            ollSet55();
        }
        else if (textoll.text == "55/57")
        {
            textoll.text = "54/57";
            ollSet54();

        }
        else if (textoll.text == "54/57")
        {
            textoll.text = "53/57";
            ollSet53();
        }
        else if (textoll.text == "53/57")
        {
            textoll.text = "52/57";
            ollSet52();
        }
        else if (textoll.text == "52/57")
        {
            textoll.text = "51/57";
            ollSet51();
        }
        else if (textoll.text == "51/57")
        {
            textoll.text = "50/57";
            ollSet50();
        }
        else if (textoll.text == "50/57")
        {
            textoll.text = "49/57";
            ollSet49();
        }
        else if (textoll.text == "49/57")
        {
            textoll.text = "48/57";
            ollSet48();
        }
        else if (textoll.text == "48/57")
        {
            textoll.text = "47/57";
            ollSet47();
        }
        else if (textoll.text == "47/57")
        {
            textoll.text = "46/57";
            ollSet46();
        }
        else if (textoll.text == "46/57")
        {
            textoll.text = "45/57";
            ollSet45();
        }
        else if (textoll.text == "45/57")
        {
            textoll.text = "44/57";
            ollSet44();
        }
        else if (textoll.text == "44/57")
        {
            textoll.text = "43/57";
            ollSet43();
        }
        else if (textoll.text == "43/57")
        {
            textoll.text = "42/57";
            ollSet42();
        }
        else if (textoll.text == "42/57")
        {
            textoll.text = "41/57";
            ollSet41();
        }
        else if (textoll.text == "41/57")
        {
            textoll.text = "40/57";
            ollSet40();
        }
        else if (textoll.text == "40/57")
        {
            textoll.text = "39/57";
            ollSet39();
        }
        else if (textoll.text == "39/57")
        {
            textoll.text = "38/57";
            ollSet38();
        }
        else if (textoll.text == "38/57")
        {
            textoll.text = "37/57";
            ollSet37();
        }
        else if (textoll.text == "37/57")
        {
            textoll.text = "36/57";
            ollSet36();
        }
        else if (textoll.text == "36/57")
        {
            textoll.text = "35/57";
            ollSet35();
        }
        else if (textoll.text == "35/57")
        {
            textoll.text = "34/57";
            ollSet34();
        }
        else if (textoll.text == "34/57")
        {
            textoll.text = "33/57";
            ollSet33();
        }
        else if (textoll.text == "33/57")
        {
            textoll.text = "32/57";
            ollSet32();
        }
        else if (textoll.text == "32/57")
        {
            textoll.text = "31/57";
            ollSet31();
        }
        else if (textoll.text == "31/57")
        {
            textoll.text = "30/57";
            ollSet30();
        }
        else if (textoll.text == "30/57")
        {
            textoll.text = "29/57";
            ollSet29();
        }
        else if (textoll.text == "29/57")
        {
            textoll.text = "28/57";
            ollSet28();
        }
        else if (textoll.text == "28/57")
        {
            textoll.text = "27/57";
            ollSet27();
        }
        else if (textoll.text == "27/57")
        {
            textoll.text = "26/57";
            ollSet26();
        }
        else if (textoll.text == "26/57")
        {
            textoll.text = "25/57";
            ollSet25();
        }
        else if (textoll.text == "25/57")
        {
            textoll.text = "24/57";
            ollSet24();
        }
        else if (textoll.text == "24/57")
        {
            textoll.text = "23/57";
            ollSet23();
        }
        else if (textoll.text == "23/57")
        {
            textoll.text = "22/57";
            ollSet22();
        }
        else if (textoll.text == "22/57")
        {
            textoll.text = "21/57";
            ollSet21();
        }
        else if (textoll.text == "21/57")
        {
            textoll.text = "20/57";
            ollSet20();
        }
        else if (textoll.text == "20/57")
        {
            textoll.text = "19/57";
            ollSet19();
        }
        else if (textoll.text == "19/57")
        {
            textoll.text = "18/57";
            ollSet18();
        }
        else if (textoll.text == "18/57")
        {
            textoll.text = "17/57";
            ollSet17();
        }
        else if (textoll.text == "17/57")
        {
            textoll.text = "16/57";
            ollSet16();
        }
        else if (textoll.text == "16/57")
        {
            textoll.text = "15/57";
            ollSet15();
        }
        else if (textoll.text == "15/57")
        {
            textoll.text = "14/57";
            ollSet14();
        }
        else if (textoll.text == "14/57")
        {
            textoll.text = "13/57";
            ollSet13();
        }
        else if (textoll.text == "13/57")
        {
            textoll.text = "12/57";
            ollSet12();
        }
        else if (textoll.text == "12/57")
        {
            textoll.text = "11/57";
            ollSet11();
        }
        else if (textoll.text == "11/57")
        {
            textoll.text = "10/57";
            ollSet10();
        }
        else if (textoll.text == "10/57")
        {
            textoll.text = "9/57";
            ollSet9();
        }
        else if (textoll.text == "9/57")
        {
            textoll.text = "8/57";
            ollSet8();
        }
        else if (textoll.text == "8/57")
        {
            textoll.text = "7/57";
            ollSet7();
        }
        else if (textoll.text == "7/57")
        {
            textoll.text = "6/57";
            ollSet6();
        }
        else if (textoll.text == "6/57")
        {
            textoll.text = "5/57";
            ollSet5();
        }
        else if (textoll.text == "5/57")
        {
            textoll.text = "4/57";
            ollSet4();
        }
        else if (textoll.text == "4/57")
        {
            textoll.text = "3/57";
            ollSet3();
        }
        else if (textoll.text == "3/57")
        {
            textoll.text = "2/57";
            ollSet2();
        }
        else if (textoll.text == "2/57")
        {
            textoll.text = "1/57";
            ollSet1();
        }
        else if (textoll.text == "1/57")
        {
            textoll.text = "57/57";
            ollSet57();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Forward over two-look OLL. Each branch calls the reset its set method uses, oll2look1_reset
    /// for 1 to 3 and oll2look2_reset for 4 to 10, so the 3/10 to 4/10 step switches the colour
    /// state.
    /// </summary>
    public void rjNext_2lookoll()
    {
        // There is no reset before matching, unlike the F2L and OLL handlers, so an unmatched
        // label leaves the cube untouched.
        if (text2LookOll.text == "1/10")
        {
            oll2look1_reset();
            text2LookOll.text = "2/10";
            oll2lookSet2();
        }
        else if (text2LookOll.text == "2/10")
        {
            oll2look1_reset();
            text2LookOll.text = "3/10";
            oll2lookSet3();
        }
        else if (text2LookOll.text == "3/10")
        {
            oll2look2_reset();
            text2LookOll.text = "4/10";
            oll2lookSet4();
        }
        else if (text2LookOll.text == "4/10")
        {
            oll2look2_reset();
            text2LookOll.text = "5/10";
            oll2lookSet5();
        }
        else if (text2LookOll.text == "5/10")
        {
            oll2look2_reset();
            text2LookOll.text = "6/10";
            oll2lookSet6();
        }
        else if (text2LookOll.text == "6/10")
        {
            oll2look2_reset();
            text2LookOll.text = "7/10";
            oll2lookSet7();
        }
        else if (text2LookOll.text == "7/10")
        {
            oll2look2_reset();
            text2LookOll.text = "8/10";
            oll2lookSet8();
        }
        else if (text2LookOll.text == "8/10")
        {
            oll2look2_reset();
            text2LookOll.text = "9/10";
            oll2lookSet9();
        }
        else if (text2LookOll.text == "9/10")
        {
            oll2look2_reset();
            text2LookOll.text = "10/10";
            oll2lookSet10();
        }
        else if (text2LookOll.text == "10/10")
        {
            // The wrap from 10/10 back to case 1 needs the oll2look1_reset state, so this branch
            // calls that reset.
            oll2look1_reset();
            text2LookOll.text = "1/10";
            oll2lookSet1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward over two-look OLL, with the same reset chosen per case.
    /// </summary>
    public void rjPrev_2lookoll()
    {
        if (text2LookOll.text == "10/10")
        {
            oll2look2_reset();
            text2LookOll.text = "9/10";
            oll2lookSet9();
        }
        else if (text2LookOll.text == "9/10")
        {
            oll2look2_reset();
            text2LookOll.text = "8/10";
            oll2lookSet8();
        }
        else if (text2LookOll.text == "8/10")
        {
            oll2look2_reset();
            text2LookOll.text = "7/10";
            oll2lookSet7();
        }
        else if (text2LookOll.text == "7/10")
        {
            oll2look2_reset();
            text2LookOll.text = "6/10";
            oll2lookSet6();
        }
        else if (text2LookOll.text == "6/10")
        {
            oll2look2_reset();
            text2LookOll.text = "5/10";
            oll2lookSet5();
        }
        else if (text2LookOll.text == "5/10")
        {
            oll2look2_reset();
            text2LookOll.text = "4/10";
            oll2lookSet4();
        }
        else if (text2LookOll.text == "4/10")
        {
            oll2look1_reset();
            text2LookOll.text = "3/10";
            oll2lookSet3();
        }
        else if (text2LookOll.text == "3/10")
        {
            oll2look1_reset();
            text2LookOll.text = "2/10";
            oll2lookSet2();
        }
        else if (text2LookOll.text == "2/10")
        {
            oll2look1_reset();
            text2LookOll.text = "1/10";
            oll2lookSet1();
        }
        else if (text2LookOll.text == "1/10")
        {
            // 1/10 wraps to 10/10 with oll2look2_reset.
            oll2look2_reset();
            text2LookOll.text = "10/10";
            oll2lookSet10();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }


    /// <summary>
    /// Forward over the 21 PLL cases, also writing a name into Algnametext. The name belongs to the
    /// case being entered: for example, from "2/21" it writes "Z Perm" and runs pllSet3.
    /// </summary>
    public void rjNext_pll()
    {
        pll_reset();
        if (textPll.text == "1/21")
        {
            Algnametext.text = "Ub Perm";
            textPll.text = "2/21";
            pllSet2();
        }
        else if (textPll.text == "2/21")
        {
            Algnametext.text = "Z Perm";
            textPll.text = "3/21";
            pllSet3();
        }
        else if (textPll.text == "3/21")
        {
            Algnametext.text = "H Perm";
            textPll.text = "4/21";
            pllSet4();
        }
        else if (textPll.text == "4/21")
        {
            Algnametext.text = "Aa Perm";
            textPll.text = "5/21";
            pllSet5();
        }
        else if (textPll.text == "5/21")
        {
            Algnametext.text = "Ab Perm";
            textPll.text = "6/21";
            pllSet6();
        }
        else if (textPll.text == "6/21")
        {
            Algnametext.text = "E Perm";
            textPll.text = "7/21";
            pllSet7();
        }
        else if (textPll.text == "7/21")
        {
            Algnametext.text = "T Perm";
            textPll.text = "8/21";
            pllSet8();
        }
        else if (textPll.text == "8/21")
        {
            Algnametext.text = "F Perm";
            textPll.text = "9/21";
            pllSet9();
        }
        else if (textPll.text == "9/21")
        {
            Algnametext.text = "Ja Perm";
            textPll.text = "10/21";
            pllSet10();
        }
        else if (textPll.text == "10/21")
        {
            Algnametext.text = "Jb Perm";
            textPll.text = "11/21";
            pllSet11();
        }
        else if (textPll.text == "11/21")
        {
            Algnametext.text = "Ra Perm";
            textPll.text = "12/21";
            pllSet12();
        }
        else if (textPll.text == "12/21")
        {
            Algnametext.text = "Rb Perm";
            textPll.text = "13/21";
            pllSet13();
        }
        else if (textPll.text == "13/21")
        {
            Algnametext.text = "V Perm";
            textPll.text = "14/21";
            pllSet14();
        }
        else if (textPll.text == "14/21")
        {
            Algnametext.text = "Y Perm";
            textPll.text = "15/21";
            pllSet15();
        }
        else if (textPll.text == "15/21")
        {
            Algnametext.text = "Na Perm";
            textPll.text = "16/21";
            pllSet16();
        }
        else if (textPll.text == "16/21")
        {
            Algnametext.text = "Nb Perm";
            textPll.text = "17/21";
            pllSet17();
        }
        else if (textPll.text == "17/21")
        {
            Algnametext.text = "Ga Perm";
            textPll.text = "18/21";
            pllSet18();
        }
        else if (textPll.text == "18/21")
        {
            Algnametext.text = "Gb Perm";
            textPll.text = "19/21";
            pllSet19();
        }
        else if (textPll.text == "19/21")
        {
            Algnametext.text = "Gc Perm";
            textPll.text = "20/21";
            pllSet20();
        }
        else if (textPll.text == "20/21")
        {
            Algnametext.text = "Gd Perm";
            textPll.text = "21/21";
            pllSet21();

        }
        else if (textPll.text == "21/21")
        {
            // The wrap to case 1 writes the first case's name again.
            Algnametext.text = "Ua Perm";
            textPll.text = "1/21";
            pllSet1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward over PLL. The chain checks 21/21 first, 1/21 second, then 2/21 to 20/21. Each label
    /// still maps to the case before it, and 1/21 wraps to 21/21.
    /// </summary>
    public void rjPrev_pll()
    {
        pll_reset();
        if (textPll.text == "21/21")
        {
            Algnametext.text = "Gc Perm";
            textPll.text = "20/21";
            pllSet20();
        }
        else if (textPll.text == "1/21")
        {
            Algnametext.text = "Gd Perm";
            textPll.text = "21/21";
            pllSet21();
        }
        else if (textPll.text == "2/21")
        {
            Algnametext.text = "Ua Perm";
            textPll.text = "1/21";
            pllSet1();
        }
        else if (textPll.text == "3/21")
        {
            Algnametext.text = "Ub Perm";
            textPll.text = "2/21";
            pllSet2();
        }
        else if (textPll.text == "4/21")
        {
            Algnametext.text = "Z Perm";
            textPll.text = "3/21";
            pllSet3();
        }
        else if (textPll.text == "5/21")
        {
            Algnametext.text = "H Perm";
            textPll.text = "4/21";
            pllSet4();
        }
        else if (textPll.text == "6/21")
        {
            Algnametext.text = "Aa Perm";
            textPll.text = "5/21";
            pllSet5();
        }
        else if (textPll.text == "7/21")
        {
            Algnametext.text = "Ab Perm";
            textPll.text = "6/21";
            pllSet6();
        }
        else if (textPll.text == "8/21")
        {
            Algnametext.text = "E Perm";
            textPll.text = "7/21";
            pllSet7();
        }
        else if (textPll.text == "9/21")
        {
            Algnametext.text = "T Perm";
            textPll.text = "8/21";
            pllSet8();
        }
        else if (textPll.text == "10/21")
        {
            Algnametext.text = "F Perm";
            textPll.text = "9/21";
            pllSet9();
        }
        else if (textPll.text == "11/21")
        {
            Algnametext.text = "Ja Perm";
            textPll.text = "10/21";
            pllSet10();
        }
        else if (textPll.text == "12/21")
        {
            Algnametext.text = "Jb Perm";
            textPll.text = "11/21";
            pllSet11();
        }
        else if (textPll.text == "13/21")
        {
            Algnametext.text = "Ra Perm";
            textPll.text = "12/21";
            pllSet12();
        }
        else if (textPll.text == "14/21")
        {
            Algnametext.text = "Rb Perm";
            textPll.text = "13/21";
            pllSet13();
        }
        else if (textPll.text == "15/21")
        {
            Algnametext.text = "V Perm";
            textPll.text = "14/21";
            pllSet14();
        }
        else if (textPll.text == "16/21")
        {
            Algnametext.text = "Y Perm";
            textPll.text = "15/21";
            pllSet15();
        }
        else if (textPll.text == "17/21")
        {
            Algnametext.text = "Na Perm";
            textPll.text = "16/21";
            pllSet16();
        }
        else if (textPll.text == "18/21")
        {
            Algnametext.text = "Nb Perm";
            textPll.text = "17/21";
            pllSet17();
        }
        else if (textPll.text == "19/21")
        {
            Algnametext.text = "Ga Perm";
            textPll.text = "18/21";
            pllSet18();
        }
        else if (textPll.text == "20/21")
        {
            Algnametext.text = "Gb Perm";
            textPll.text = "19/21";
            pllSet19();

        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Forward over the seven two-look PLL cases. Algnametext is not touched here.
    /// </summary>
    public void rjNext_pll2look()
    {
        pll2look_reset();
        if (text2LookPll.text == "1/7")
        {
            text2LookPll.text = "2/7";
            pll2lookSet2();
        }
        else if (text2LookPll.text == "2/7")
        {
            text2LookPll.text = "3/7";
            pll2lookSet3();
        }
        else if (text2LookPll.text == "3/7")
        {
            text2LookPll.text = "4/7";
            pll2lookSet4();
        }
        else if (text2LookPll.text == "4/7")
        {
            text2LookPll.text = "5/7";
            pll2lookSet5();
        }
        else if (text2LookPll.text == "5/7")
        {
            text2LookPll.text = "6/7";
            pll2lookSet6();
        }
        else if (text2LookPll.text == "6/7")
        {
            text2LookPll.text = "7/7";
            pll2lookSet7();
        }
        else if (text2LookPll.text == "7/7")
        {
            text2LookPll.text = "1/7";
            pll2lookSet1();
        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Backward over the two-look PLL cases. 1/7 wraps to 7/7.
    /// </summary>
    public void rjPrev_pll2look()
    {
        pll2look_reset();
        if (text2LookPll.text == "1/7")
        {
            text2LookPll.text = "7/7";
            pll2lookSet7();
        }
        else if (text2LookPll.text == "2/7")
        {
            text2LookPll.text = "1/7";
            pll2lookSet1();
        }
        else if (text2LookPll.text == "3/7")
        {
            text2LookPll.text = "2/7";
            pll2lookSet2();
        }
        else if (text2LookPll.text == "4/7")
        {
            text2LookPll.text = "3/7";
            pll2lookSet3();
        }
        else if (text2LookPll.text == "5/7")
        {
            text2LookPll.text = "4/7";
            pll2lookSet4();
        }
        else if (text2LookPll.text == "6/7")
        {
            text2LookPll.text = "5/7";
            pll2lookSet5();
        }
        else if (text2LookPll.text == "7/7")
        {
            text2LookPll.text = "6/7";
            pll2lookSet6();

        }
        seprotatef2l.undostringList.Clear();
        rjdtclass.adplaycount++;
    }
    /// <summary>
    /// Opens the F2L case menu from the top menu. The ten top-menu handlers do not touch learnCube
    /// and do not increment adplaycount.
    /// </summary>
    public void rajonclickf2lCasesTop()
    {
        bool a = true;
        bool b = false;
        cfoppageTop.SetActive(b);
        cfoppage.SetActive(a);
        // Entry writes "4.1" and the back handler writes "4". The other four menus use 4.2 to 4.5
        // in the same way.
        varsetscriptf2l.backAndroid = "4.1";
    }

    /// <summary>
    /// Returns from the F2L menu to the top menu.
    /// </summary>
    public void rajonclickf2lCasesTop_Back()
    {
        bool a = false;
        bool b = true;
        cfoppageTop.SetActive(b);
        cfoppage.SetActive(a);
        varsetscriptf2l.backAndroid = "4";
    }

    /// <summary>
    /// Opens the two-look OLL menu and writes "4.2".
    /// </summary>
    public void rajonclick2LookOllCasesTop()
    {
        bool a = true;
        bool b = false;
        cfoppageTop.SetActive(b);
        look2ollcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4.2";
    }

    /// <summary>
    /// Back from the two-look OLL menu to the top menu.
    /// </summary>
    public void rajonclick2LookOllCasesTop_Back()
    {
        bool a = false;
        bool b = true;
        cfoppageTop.SetActive(b);
        look2ollcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4";
    }

    /// <summary>
    /// Opens the OLL menu and writes "4.3".
    /// </summary>
    public void rajonclickOllCasesTop()
    {
        bool a = true;
        bool b = false;
        cfoppageTop.SetActive(b);
        ollcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4.3";
    }

    /// <summary>
    /// Back from the OLL menu to the top menu.
    /// </summary>
    public void rajonclickOllCasesTop_Back()
    {
        bool a = false;
        bool b = true;
        cfoppageTop.SetActive(b);
        ollcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4";
    }

    /// <summary>
    /// Opens the two-look PLL menu and writes "4.4".
    /// </summary>
    public void rajonclick2LookPllCasesTop()
    {
        bool a = true;
        bool b = false;
        cfoppageTop.SetActive(b);
        look2pllcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4.4";
    }

    /// <summary>
    /// Back from the two-look PLL menu to the top menu.
    /// </summary>
    public void rajonclick2LookPllCasesTop_Back()
    {
        bool a = false;
        bool b = true;
        cfoppageTop.SetActive(b);
        look2pllcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4";
    }

    /// <summary>
    /// Opens the PLL menu and writes "4.5".
    /// </summary>
    public void rajonclickPllCasesTop()
    {
        bool a = true;
        bool b = false;
        cfoppageTop.SetActive(b);
        pllcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4.5";
    }

    /// <summary>
    /// Back from the PLL menu to the top menu.
    /// </summary>
    public void rajonclickPllCasesTop_Back()
    {
        bool a = false;
        bool b = true;
        cfoppageTop.SetActive(b);
        pllcanvasmenu.SetActive(a);
        varsetscriptf2l.backAndroid = "4";
    }


    /// <summary>
    /// Opens the F2L case page from its menu and shows the cube and its controls, but applies no
    /// case. rjButtonClickF2l calls this first and then picks the case.
    /// </summary>
    public void rajonclickf2l()
    {
        bool a = true;
        bool b = false;
        f2l.SetActive(a);
        cfoppage.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.1.1";
        OptionsBtn.SetActive(a);
        // Recorded for cfopbackbtnCB, which runs rajonclickf2l_Back when the value is 2.
        f2lsubpageflag = 2;
        
        
    }

    /// <summary>
    /// Leaves the F2L page: hides the cube and its controls, restores cfoppage and Panel, writes
    /// "4.1", counts the exit and calls notationOff.
    /// </summary>
    public void rajonclickf2l_Back()
    {
        bool a = false;
        bool b = true;
        f2l.SetActive(a);
        cfoppage.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        // notationOff runs on each exit from a case page. cfopbackbtnCB calls it again after its
        // dispatch.
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Opens the two-look OLL page and records flag 4.
    /// </summary>
    public void rajonclick_2lookoll()
    {
        bool a = true;
        bool b = false;
        twolookoll.SetActive(a);
        look2ollcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.2.1";
        OptionsBtn.SetActive(a);
        f2lsubpageflag = 4;
        
        
    }

    /// <summary>
    /// Back from two-look OLL to its menu, writing "4.2".
    /// </summary>
    public void rajonclick2lookoll_Back()
    {
        bool a = false;
        bool b = true;
        twolookoll.SetActive(a);
        look2ollcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.2";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Opens the OLL page and records flag 3.
    /// </summary>
    public void rajonclick_oll()
    {
        bool a = true;
        bool b = false;
        oll.SetActive(a);
        ollcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.3.1";
        OptionsBtn.SetActive(a);
        f2lsubpageflag = 3;
        
    }

    /// <summary>
    /// Back from OLL to its menu, writing "4.3".
    /// </summary>
    public void rajonclickoll_Back()
    {
        bool a = false;
        bool b = true;
        oll.SetActive(a);
        ollcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.3";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Opens the two-look PLL page and records flag 6. Algnametext stays in whatever state it was
    /// in.
    /// </summary>
    public void rajonclick_pll2look()
    {
        bool a = true;
        bool b = false;
        twolookpll.SetActive(a);
        look2pllcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.4.1";
        OptionsBtn.SetActive(a);
        f2lsubpageflag = 6;
      
    }

    /// <summary>
    /// Back from two-look PLL to its menu, writing "4.4".
    /// </summary>
    public void rajonclickpll2look_Back()
    {
        bool a = false;
        bool b = true;
        twolookpll.SetActive(a);
        look2pllcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.4";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Opens the PLL page and records flag 5. It is the only entry handler that shows the
    /// Algnametext object.
    /// </summary>
    public void rajonclick_pll()
    {
        bool a = true;
        bool b = false;
        pll.SetActive(a);
        pllcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Algnametext.gameObject.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.5.1";
        OptionsBtn.SetActive(a);
        f2lsubpageflag = 5;
    }

    /// <summary>
    /// Back from PLL, which also hides Algnametext, writing "4.5".
    /// </summary>
    public void rajonclickpll_Back()
    {
        bool a = false;
        bool b = true;
        pll.SetActive(a);
        pllcanvasmenu.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Algnametext.gameObject.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "4.5";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Opens the cross setup sub page on the case named by the counter. Next then Prev returns the
    /// label to its value, and each case method resets first, so the cube ends in that case: from
    /// "1/11", Next runs case 2, then Prev runs case 1. The two calls plus the line below add 3 to
    /// adplaycount.
    /// </summary>
    public void rajonclickCrossSetupSubPage()
    {
        bool a = true;
        bool b = false;
        whitCrossSetupSubPage.SetActive(a);
        whiteCrossCanvas.SetActive(b);
        learnCube.SetActive(a);
        // learnCube is switched on before this pair, so the moves run with the cube object active.
        rjNextCrossSetup();
        rjPrevCrossSetup();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.1.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Leaves a beginner sub page: hides it with the cube and controls, restores the stage canvas
    /// and Panel, writes the stage value and calls notationOff.
    /// </summary>
    public void rajonclickCrossSetupSubPage_Back()
    {
        bool a = false;
        bool b = true;
        whitCrossSetupSubPage.SetActive(a);
        whiteCrossCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Cross insert entry. With two cases, the Next/Prev pair toggles twice and lands on the
    /// label's own case.
    /// </summary>
    public void rajonclickCrossInsertSubPage()
    {
        bool a = true;
        bool b = false;
        whitCrossInsertSubPage.SetActive(a);
        whiteCrossCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextCrossInsert();
        rjPrevCrossInsert();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.1.2";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from cross insert to the white cross canvas.
    /// </summary>
    public void rajonclickCrossInsertSubPage_Back()
    {
        bool a = false;
        bool b = true;
        whitCrossInsertSubPage.SetActive(a);
        whiteCrossCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Corner setup entry, with the same Next-then-Prev refresh, adding 3 to adplaycount.
    /// </summary>
    public void rajonclickCornerSetupSubPage()
    {
        bool a = true;
        bool b = false;
        whiteCornerSetupSubPage.SetActive(a);
        whiteCornerCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextCornersSetup();
        rjPrevCornersSetup();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.2.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from corner setup to the white corner canvas.
    /// </summary>
    public void rajonclickCornerSetupSubPage_Back()
    {
        bool a = false;
        bool b = true;
        whiteCornerSetupSubPage.SetActive(a);
        whiteCornerCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.2";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Corner insert entry, refreshing over the three insert cases.
    /// </summary>
    public void rajonclickCornerInsertSubPage()
    {
        bool a = true;
        bool b = false;
        whiteCornerInsertSubPage.SetActive(a);
        whiteCornerCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextCornersInsert();
        rjPrevCornersInsert();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.2.2";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from corner insert to the white corner canvas.
    /// </summary>
    public void rajonclickCornerInsertSubPage_Back()
    {
        bool a = false;
        bool b = true;
        whiteCornerInsertSubPage.SetActive(a);
        whiteCornerCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.2";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Second-layer setup entry, refreshing over the seven setup cases.
    /// </summary>
    public void rajonclickLayer2EdgeSetupSubPage()
    {
        bool a = true;
        bool b = false;
        layer2EdgeSetupSubPage.SetActive(a);
        layer2EdgeCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextl2edgeSetup();
        rjPrevl2edgeSetup();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.3.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from second-layer setup to its stage canvas.
    /// </summary>
    public void rajonclickLayer2EdgeSetupSubPage_Back()
    {
        bool a = false;
        bool b = true;
        layer2EdgeSetupSubPage.SetActive(a);
        layer2EdgeCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.3";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Second-layer insert entry. With label 2/2, Next runs case 1 and Prev then runs case 2, which
    /// executes no moves, so the cube ends in the l2edge_reset state.
    /// </summary>
    public void rajonclickLayer2EdgeInsertSubPage()
    {
        bool a = true;
        bool b = false;
        layer2EdgeInsertSubPage.SetActive(a);
        layer2EdgeCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextl2edgeInsert();
        rjPrevl2edgeInsert();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.3.2";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from second-layer insert to its stage canvas.
    /// </summary>
    public void rajonclickLayer2EdgeInsertSubPage_Back()
    {
        bool a = false;
        bool b = true;
        layer2EdgeInsertSubPage.SetActive(a);
        layer2EdgeCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.3";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Yellow cross orient entry. The Next/Prev pair here does not count, so adplaycount rises by 1
    /// only.
    /// </summary>
    public void rajonclickyellowCrossOrientSubPage()
    {
        bool a = true;
        bool b = false;
        yellowCrossOrientSubPage.SetActive(a);
        yellowCrossOrientCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextyellowCrossOrient();
        rjPrevyellowCrossOrient();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.4.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow cross orient to its stage canvas.
    /// </summary>
    public void rajonclickyellowCrossOrientSubPage_Back()
    {
        bool a = false;
        bool b = true;
        yellowCrossOrientSubPage.SetActive(a);
        yellowCrossOrientCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.4";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Yellow cross permute entry, adding 1 to adplaycount.
    /// </summary>
    public void rajonclickyellowCrossPermSubPage()
    {
        bool a = true;
        bool b = false;
        yellowCrossPermuteSubPage.SetActive(a);
        yellowCrossPermuteCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextyellowCrossPerm();
        rjPrevyellowCrossPerm();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.5.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow cross permute to its stage canvas.
    /// </summary>
    public void rajonclickyellowCrossPermSubPage_Back()
    {
        bool a = false;
        bool b = true;
        yellowCrossPermuteSubPage.SetActive(a);
        yellowCrossPermuteCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.5";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }
    /// <summary>
    /// Yellow corner permute entry. The refresh re-runs the rotation call of the current case.
    /// </summary>
    public void rajonclickyellowCornerPermSubPage()
    {
        bool a = true;
        bool b = false;
        yellowCornerPermuteSubPage.SetActive(a);
        yellowCornerPermuteCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextyellowCornerPerm();
        rjPrevyellowCornerPerm();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.6.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow corner permute to its stage canvas.
    /// </summary>
    public void rajonclickyellowCornerPermSubPage_Back()
    {
        bool a = false;
        bool b = true;
        yellowCornerPermuteSubPage.SetActive(a);
        yellowCornerPermuteCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.6";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Yellow corner orient entry, refreshing over the six orient cases.
    /// </summary>
    public void rajonclickyellowCornerOrientSubPage()
    {
        bool a = true;
        bool b = false;
        yellowCornerOrientSubPage.SetActive(a);
        yellowCornerOrientCanvas.SetActive(b);
        learnCube.SetActive(a);
        rjNextyellowCornerOrient();
        rjPrevyellowCornerOrient();
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.7.1";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
    }

    /// <summary>
    /// Back from yellow corner orient to its stage canvas.
    /// </summary>
    public void rajonclickyellowCornerOrientSubPage_Back()
    {
        bool a = false;
        bool b = true;
        yellowCornerOrientSubPage.SetActive(a);
        yellowCornerOrientCanvas.SetActive(b);
        learnCube.SetActive(a);
        HintToggle.SetActive(a);
        undobtn.SetActive(a);
        Panel.SetActive(b);
        varsetscriptf2l.backAndroid = "3.7";
        OptionsBtn.SetActive(a);
        rjdtclass.adplaycount++;
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Back action for the case pages: reads f2lsubpageflag and runs the matching back handler.
    /// Values outside 2 to 6, including the initial 0, run none of them and only reach the
    /// notationOff call.
    /// </summary>
    public void cfopbackbtnCB()
    {
        if (f2lsubpageflag == 2)
        {
            rajonclickf2l_Back();
        }
           

        if (f2lsubpageflag == 3)
        {
            rajonclickoll_Back();
        }
           

        if (f2lsubpageflag == 4)
        {
            rajonclick2lookoll_Back();
        }
            
        if (f2lsubpageflag == 5)
        {
            rajonclickpll_Back();
        }
           

        if (f2lsubpageflag == 6)
        {
            rajonclickpll2look_Back();
        }
          
        // Called whether or not a flag matched. A matched back handler has already called it once.
        callbackscriptf2l.notationOff();
    }

    /// <summary>
    /// Opens the F2L page, then applies the case whose number is the name of the selected UI object
    /// or of its parent. The tests are separate ifs, so if the two names match different numbers
    /// both cases run and the higher one stays: button "3" under parent "12" ends on case 12.
    /// </summary>
    public void rjButtonClickF2l()
    {
        // The page opens before any match, so f2lsubpageflag is 2 even when no name matches, and
        // the cube is left as it was.
        rajonclickf2l();
        // || short-circuits, so the parent is read only when the object's own name differs.
        // currentSelectedGameObject must be set and have a parent, since most of these lines read
        // the parent's name.
        if (EventSystem.current.currentSelectedGameObject.name == "1" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "1") { f2lSet1(); }
        if (EventSystem.current.currentSelectedGameObject.name == "2" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "2") { f2lSet2(); }
        if (EventSystem.current.currentSelectedGameObject.name == "3" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "3") { f2lSet3(); }
        if (EventSystem.current.currentSelectedGameObject.name == "4" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "4") { f2lSet4(); }
        if (EventSystem.current.currentSelectedGameObject.name == "5" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "5") { f2lSet5(); }
        if (EventSystem.current.currentSelectedGameObject.name == "6" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "6") { f2lSet6(); }
        if (EventSystem.current.currentSelectedGameObject.name == "7" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "7") { f2lSet7(); }
        if (EventSystem.current.currentSelectedGameObject.name == "8" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "8") { f2lSet8(); }
        if (EventSystem.current.currentSelectedGameObject.name == "9" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "9") { f2lSet9(); }
        if (EventSystem.current.currentSelectedGameObject.name == "10" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "10") { f2lSet10(); }
        if (EventSystem.current.currentSelectedGameObject.name == "11" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "11") { f2lSet11(); }
        if (EventSystem.current.currentSelectedGameObject.name == "12" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "12") { f2lSet12(); }
        if (EventSystem.current.currentSelectedGameObject.name == "13" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "13") { f2lSet13(); }
        if (EventSystem.current.currentSelectedGameObject.name == "14" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "14") { f2lSet14(); }
        if (EventSystem.current.currentSelectedGameObject.name == "15" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "15") { f2lSet15(); }
        if (EventSystem.current.currentSelectedGameObject.name == "16" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "16") { f2lSet16(); }
        if (EventSystem.current.currentSelectedGameObject.name == "17" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "17") { f2lSet17(); }
        if (EventSystem.current.currentSelectedGameObject.name == "18" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "18") { f2lSet18(); }
        if (EventSystem.current.currentSelectedGameObject.name == "19" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "19") { f2lSet19(); }
        if (EventSystem.current.currentSelectedGameObject.name == "20" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "20") { f2lSet20(); }
        if (EventSystem.current.currentSelectedGameObject.name == "21" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "21") { f2lSet21(); }
        if (EventSystem.current.currentSelectedGameObject.name == "22" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "22") { f2lSet22(); }
        if (EventSystem.current.currentSelectedGameObject.name == "23" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "23") { f2lSet23(); }
        if (EventSystem.current.currentSelectedGameObject.name == "24" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "24") { f2lSet24(); }
        if (EventSystem.current.currentSelectedGameObject.name == "25" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "25") { f2lSet25(); }
        if (EventSystem.current.currentSelectedGameObject.name == "26" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "26") { f2lSet26(); }
        if (EventSystem.current.currentSelectedGameObject.name == "27" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "27") { f2lSet27(); }
        if (EventSystem.current.currentSelectedGameObject.name == "28" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "28") { f2lSet28(); }
        if (EventSystem.current.currentSelectedGameObject.name == "29" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "29") { f2lSet29(); }
        if (EventSystem.current.currentSelectedGameObject.name == "30" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "30") { f2lSet30(); }
        if (EventSystem.current.currentSelectedGameObject.name == "31" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "31") { f2lSet31(); }
        if (EventSystem.current.currentSelectedGameObject.name == "32" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "32") { f2lSet32(); }
        if (EventSystem.current.currentSelectedGameObject.name == "33" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "33") { f2lSet33(); }
        if (EventSystem.current.currentSelectedGameObject.name == "34" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "34") { f2lSet34(); }
        if (EventSystem.current.currentSelectedGameObject.name == "35" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "35") { f2lSet35(); }
        if (EventSystem.current.currentSelectedGameObject.name == "36" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "36") { f2lSet36(); }
        if (EventSystem.current.currentSelectedGameObject.name == "37" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "37") { f2lSet37(); }
        if (EventSystem.current.currentSelectedGameObject.name == "38" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "38") { f2lSet38(); }
        if (EventSystem.current.currentSelectedGameObject.name == "39" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "39") { f2lSet39(); }
        if (EventSystem.current.currentSelectedGameObject.name == "40" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "40") { f2lSet40(); }
        if (EventSystem.current.currentSelectedGameObject.name == "41" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "41") { f2lSet41(); }


    }

    /// <summary>
    /// Same name-based selection for the ten two-look OLL cases. Each set method picks its own
    /// reset.
    /// </summary>
    public void rjButtonClick2lookoll()
    {
        rajonclick_2lookoll();
        if (EventSystem.current.currentSelectedGameObject.name == "1" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "1") { oll2lookSet1(); }
        if (EventSystem.current.currentSelectedGameObject.name == "2" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "2") { oll2lookSet2(); }
        if (EventSystem.current.currentSelectedGameObject.name == "3" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "3") { oll2lookSet3(); }
        if (EventSystem.current.currentSelectedGameObject.name == "4" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "4") { oll2lookSet4(); }
        if (EventSystem.current.currentSelectedGameObject.name == "5" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "5") { oll2lookSet5(); }
        if (EventSystem.current.currentSelectedGameObject.name == "6" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "6") { oll2lookSet6(); }
        if (EventSystem.current.currentSelectedGameObject.name == "7" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "7") { oll2lookSet7(); }
        if (EventSystem.current.currentSelectedGameObject.name == "8" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "8") { oll2lookSet8(); }
        if (EventSystem.current.currentSelectedGameObject.name == "9" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "9") { oll2lookSet9(); }
        if (EventSystem.current.currentSelectedGameObject.name == "10" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "10") { oll2lookSet10(); }

    }

    /// <summary>
    /// Same name-based selection for the 57 OLL cases, applied after the OLL page is opened.
    /// </summary>
    public void rjButtonClickoll()
    {
        rajonclick_oll();
        if (EventSystem.current.currentSelectedGameObject.name == "1" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "1") { ollSet1(); }
        if (EventSystem.current.currentSelectedGameObject.name == "2" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "2") { ollSet2(); }
        if (EventSystem.current.currentSelectedGameObject.name == "3" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "3") { ollSet3(); }
        if (EventSystem.current.currentSelectedGameObject.name == "4" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "4") { ollSet4(); }
        if (EventSystem.current.currentSelectedGameObject.name == "5" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "5") { ollSet5(); }
        if (EventSystem.current.currentSelectedGameObject.name == "6" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "6") { ollSet6(); }
        if (EventSystem.current.currentSelectedGameObject.name == "7" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "7") { ollSet7(); }
        if (EventSystem.current.currentSelectedGameObject.name == "8" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "8") { ollSet8(); }
        if (EventSystem.current.currentSelectedGameObject.name == "9" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "9") { ollSet9(); }
        if (EventSystem.current.currentSelectedGameObject.name == "10" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "10") { ollSet10(); }
        if (EventSystem.current.currentSelectedGameObject.name == "11" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "11") { ollSet11(); }
        if (EventSystem.current.currentSelectedGameObject.name == "12" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "12") { ollSet12(); }
        if (EventSystem.current.currentSelectedGameObject.name == "13" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "13") { ollSet13(); }
        if (EventSystem.current.currentSelectedGameObject.name == "14" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "14") { ollSet14(); }
        if (EventSystem.current.currentSelectedGameObject.name == "15" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "15") { ollSet15(); }
        if (EventSystem.current.currentSelectedGameObject.name == "16" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "16") { ollSet16(); }
        if (EventSystem.current.currentSelectedGameObject.name == "17" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "17") { ollSet17(); }
        if (EventSystem.current.currentSelectedGameObject.name == "18" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "18") { ollSet18(); }
        if (EventSystem.current.currentSelectedGameObject.name == "19" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "19") { ollSet19(); }
        if (EventSystem.current.currentSelectedGameObject.name == "20" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "20") { ollSet20(); }
        if (EventSystem.current.currentSelectedGameObject.name == "21" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "21") { ollSet21(); }
        if (EventSystem.current.currentSelectedGameObject.name == "22" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "22") { ollSet22(); }
        if (EventSystem.current.currentSelectedGameObject.name == "23" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "23") { ollSet23(); }
        if (EventSystem.current.currentSelectedGameObject.name == "24" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "24") { ollSet24(); }
        if (EventSystem.current.currentSelectedGameObject.name == "25" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "25") { ollSet25(); }
        if (EventSystem.current.currentSelectedGameObject.name == "26" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "26") { ollSet26(); }
        if (EventSystem.current.currentSelectedGameObject.name == "27" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "27") { ollSet27(); }
        if (EventSystem.current.currentSelectedGameObject.name == "28" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "28") { ollSet28(); }
        if (EventSystem.current.currentSelectedGameObject.name == "29" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "29") { ollSet29(); }
        if (EventSystem.current.currentSelectedGameObject.name == "30" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "30") { ollSet30(); }
        if (EventSystem.current.currentSelectedGameObject.name == "31" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "31") { ollSet31(); }
        if (EventSystem.current.currentSelectedGameObject.name == "32" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "32") { ollSet32(); }
        if (EventSystem.current.currentSelectedGameObject.name == "33" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "33") { ollSet33(); }
        if (EventSystem.current.currentSelectedGameObject.name == "34" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "34") { ollSet34(); }
        if (EventSystem.current.currentSelectedGameObject.name == "35" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "35") { ollSet35(); }
        if (EventSystem.current.currentSelectedGameObject.name == "36" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "36") { ollSet36(); }
        if (EventSystem.current.currentSelectedGameObject.name == "37" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "37") { ollSet37(); }
        if (EventSystem.current.currentSelectedGameObject.name == "38" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "38") { ollSet38(); }
        if (EventSystem.current.currentSelectedGameObject.name == "39" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "39") { ollSet39(); }
        if (EventSystem.current.currentSelectedGameObject.name == "40" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "40") { ollSet40(); }
        if (EventSystem.current.currentSelectedGameObject.name == "41" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "41") { ollSet41(); }
        if (EventSystem.current.currentSelectedGameObject.name == "42" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "42") { ollSet42(); }
        if (EventSystem.current.currentSelectedGameObject.name == "43" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "43") { ollSet43(); }
        if (EventSystem.current.currentSelectedGameObject.name == "44" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "44") { ollSet44(); }
        if (EventSystem.current.currentSelectedGameObject.name == "45" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "45") { ollSet45(); }
        if (EventSystem.current.currentSelectedGameObject.name == "46" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "46") { ollSet46(); }
        if (EventSystem.current.currentSelectedGameObject.name == "47" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "47") { ollSet47(); }
        if (EventSystem.current.currentSelectedGameObject.name == "48" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "48") { ollSet48(); }
        if (EventSystem.current.currentSelectedGameObject.name == "49" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "49") { ollSet49(); }
        if (EventSystem.current.currentSelectedGameObject.name == "50" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "50") { ollSet50(); }
        if (EventSystem.current.currentSelectedGameObject.name == "51" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "51") { ollSet51(); }
        if (EventSystem.current.currentSelectedGameObject.name == "52" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "52") { ollSet52(); }
        if (EventSystem.current.currentSelectedGameObject.name == "53" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "53") { ollSet53(); }
        if (EventSystem.current.currentSelectedGameObject.name == "54" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "54") { ollSet54(); }
        if (EventSystem.current.currentSelectedGameObject.name == "55" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "55") { ollSet55(); }
        if (EventSystem.current.currentSelectedGameObject.name == "56" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "56") { ollSet56(); }
        if (EventSystem.current.currentSelectedGameObject.name == "57" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "57") { ollSet57(); }
    }
    /// <summary>
    /// The button lookup here covers names "1" to "7".
    /// </summary>
    public void rjButtonClickpll2look()
    {
        // Opens the two-look PLL page before matching, and Algnametext is left untouched.
        rajonclick_pll2look();
        if (EventSystem.current.currentSelectedGameObject.name == "1" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "1") { pll2lookSet1(); }
        if (EventSystem.current.currentSelectedGameObject.name == "2" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "2") { pll2lookSet2(); }
        if (EventSystem.current.currentSelectedGameObject.name == "3" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "3") { pll2lookSet3(); }
        if (EventSystem.current.currentSelectedGameObject.name == "4" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "4") { pll2lookSet4(); }
        if (EventSystem.current.currentSelectedGameObject.name == "5" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "5") { pll2lookSet5(); }
        if (EventSystem.current.currentSelectedGameObject.name == "6" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "6") { pll2lookSet6(); }
        if (EventSystem.current.currentSelectedGameObject.name == "7" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "7") { pll2lookSet7(); }
    }

    /// <summary>
    /// Same lookup for PLL cases 1 to 21. Each case also writes its name into Algnametext, as the
    /// Next and Prev methods do.
    /// </summary>
    public void rjButtonClickpll()
    {
        // rajonclick_pll shows the Algnametext object before a name is written into it below.
        rajonclick_pll();
        if (EventSystem.current.currentSelectedGameObject.name == "1" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "1") { Algnametext.text = "Ua Perm"; pllSet1(); }
        if (EventSystem.current.currentSelectedGameObject.name == "2" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "2") { Algnametext.text = "Ub Perm"; pllSet2(); }
        if (EventSystem.current.currentSelectedGameObject.name == "3" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "3") { Algnametext.text = "Z Perm"; pllSet3(); }
        if (EventSystem.current.currentSelectedGameObject.name == "4" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "4") { Algnametext.text = "H Perm"; pllSet4(); }
        if (EventSystem.current.currentSelectedGameObject.name == "5" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "5") { Algnametext.text = "Aa Perm"; pllSet5(); }
        if (EventSystem.current.currentSelectedGameObject.name == "6" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "6") { Algnametext.text = "Ab Perm"; pllSet6(); }
        if (EventSystem.current.currentSelectedGameObject.name == "7" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "7") { Algnametext.text = "E Perm"; pllSet7(); }
        if (EventSystem.current.currentSelectedGameObject.name == "8" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "8") { Algnametext.text = "T Perm"; pllSet8(); }
        if (EventSystem.current.currentSelectedGameObject.name == "9" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "9") { Algnametext.text = "F Perm"; pllSet9(); }
        if (EventSystem.current.currentSelectedGameObject.name == "10" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "10") { Algnametext.text = "Ja Perm"; pllSet10(); }
        if (EventSystem.current.currentSelectedGameObject.name == "11" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "11") { Algnametext.text = "Jb Perm"; pllSet11(); }
        if (EventSystem.current.currentSelectedGameObject.name == "12" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "12") { Algnametext.text = "Ra Perm"; pllSet12(); }
        if (EventSystem.current.currentSelectedGameObject.name == "13" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "13") { Algnametext.text = "Rb Perm"; pllSet13(); }
        if (EventSystem.current.currentSelectedGameObject.name == "14" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "14") { Algnametext.text = "V Perm"; pllSet14(); }
        if (EventSystem.current.currentSelectedGameObject.name == "15" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "15") { Algnametext.text = "Y Perm"; pllSet15(); }
        if (EventSystem.current.currentSelectedGameObject.name == "16" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "16") { Algnametext.text = "Na Perm"; pllSet16(); }
        if (EventSystem.current.currentSelectedGameObject.name == "17" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "17") { Algnametext.text = "Nb Perm"; pllSet17(); }
        if (EventSystem.current.currentSelectedGameObject.name == "18" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "18") { Algnametext.text = "Ga Perm"; pllSet18(); }
        if (EventSystem.current.currentSelectedGameObject.name == "19" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "19") { Algnametext.text = "Gb Perm"; pllSet19(); }
        if (EventSystem.current.currentSelectedGameObject.name == "20" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "20") { Algnametext.text = "Gc Perm"; pllSet20(); }
        if (EventSystem.current.currentSelectedGameObject.name == "21" || EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.name == "21") { Algnametext.text = "Gd Perm"; pllSet21(); }


    }
}
