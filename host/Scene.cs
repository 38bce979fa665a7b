// The engine player's part: the one scene "Play", built in code the way the scripts' names, tags
// and comments describe it (DESIGN.md, "The scene"). Every public field the scripts read is wired
// here; a field that several scripts share points at one object.
using System.Collections.Generic;
using TMPro.Examples;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Engine.RegisterScene is given Build by the host, and Engine.LoadScene runs it on every load, the
/// first one and any later one. LoadScene runs Awake on the active roots only after Build returns,
/// so every field below is wired before any script reads it.
/// </summary>
public static class Scene
{
    /// <summary>
    /// Each Build assigns these again, so after a reload they point at the new objects.
    /// Commands.Run compares Canvas before and after a frame to tell that a load happened.
    /// </summary>
    public static GameObject Canvas, PlayCube, LearnCube;

    /// <summary>
    /// Body colour of every piece's cube2. It is not among Colours, so no palette object carries
    /// it.
    /// </summary>
    static readonly Color Grey = new Color(0.2f, 0.2f, 0.2f);
    /// <summary>
    /// Each key names both a palette object made in Build and a sticker colour in Faces. Net maps
    /// these exact names to letters, white to W and so on, so a renamed key leaves its stickers
    /// printed as '.'.
    /// </summary>
    static readonly Dictionary<string, Color> Colours = new Dictionary<string, Color>
    {
        ["white"] = new Color(1, 1, 1), ["red"] = new Color(1, 0, 0), ["green"] = new Color(0, 1, 0),
        ["blue"] = new Color(0, 0, 1), ["yellow"] = new Color(1, 1, 0), ["orange"] = new Color(1, 0.5f, 0),
    };

    // Sticker name, face tag, outward normal and solved colour.
    static readonly (string name, string tag, Vector3 normal, string colour)[] Faces =
    {
        ("T", "Top", new Vector3(0, 1, 0), "yellow"), ("Bt", "Bottom", new Vector3(0, -1, 0), "white"),
        ("F", "Front", new Vector3(0, 0, -1), "blue"), ("Bk", "Back", new Vector3(0, 0, 1), "green"),
        ("L", "Left", new Vector3(-1, 0, 0), "orange"), ("R", "Right", new Vector3(1, 0, 0), "red"),
    };

    /// <summary>
    /// Order matters here. Canvas must be assigned before the first Ui, Btn, Tgl, Txt or Hidden
    /// call, because those parent to Canvas when no parent is given. On a reload, Canvas still
    /// holds the destroyed canvas of the previous build until it is assigned again.
    /// </summary>
    public static void Build()
    {
        var camera = Obj("Main Camera");
        // Unity's Camera.main finds the camera by this tag, and Commands.Where uses Camera.main to
        // project sticker centres to the screen.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        // The camera sits on the -z side, the side the Front stickers (normal 0,0,-1) face, so
        // Front is the face toward the camera.
        camera.transform.position = new Vector3(0, 0, -10);
        // EventSystem.current is set directly, not found. Commands.Tap selects the pressed button
        // through it.
        EventSystem.current = Obj("EventSystem").AddComponent<EventSystem>();

        var colour = new Dictionary<string, GameObject>();
        // Each colour gets one root object, named after it and painted it. Net builds its palette
        // from these names, and rjColourControl and ImageHelpScript are handed the same objects.
        foreach (var c in Colours.Keys) colour[c] = Paint(Obj(c), Colours[c]);

        // The script objects, each a root object named after its class. separateRotation's own
        // transform is the pivot of the button, algorithm and shuffle turns.
        var seprot = Script<separateRotation>();
        var data = Script<rjDataClass>();
        var dataController = Script<rjDataController>();
        var varset = Script<VariableSetScript>();
        var callback = Script<CallbackScripts>();
        var f2lAlgs = Script<F2LAlgs>();
        var reset = Script<rjResetScript>();
        var colourControl = Script<rjColourControl>();
        var nav = Script<FridrichNavigationScript>();
        // rjActivateScript, SceneManagerRj and MainSc get no wiring here. They are placed only so
        // the engine runs them and Commands.Find can find them by class name.
        Script<rjActivateScript>();
        Script<SceneManagerRj>();
        Script<MainSc>();
        var iap = Script<IAP_Purchase_Handling>();
        var adManager = Script<rjAddManagerScript>();

        // The canvas and its pages. Main menu, title, background, exit button and the menu panel
        // show; PlayMenu, LearnMenu and LearnMenuCross are active for rjActivateScript.Awake to
        // find and are hidden by its Start; every other page starts hidden.
        Canvas = Obj("rjcanvas");
        // The flag component sits on the canvas itself. Cube hands the canvas object to both cube
        // input scripts.
        var flags = Canvas.AddComponent<rotateflagsetting>();
        // Creation order is child order under the canvas, and Commands.Show lists the active
        // panels in that order.
        var background = Ui("background");
        var title = Ui("title");
        var exitbtn = Btn("exitbtn");
        var mainMenu = Ui("MainMenu");
        var panel = Ui("Panel");

        var playMenu = Ui("PlayMenu");
        var resetButton = Btn("Resetbutton", playMenu);
        var backButton = Btn("Backbutton", playMenu);
        var shuffleTg = Tgl("shuffletoggle", playMenu);
        // No field holds AutoSolveMode, so it can only be reached by name, as Commands.Button
        // does.
        Tgl("AutoSolveMode", playMenu);

        var learnMenu = Ui("LearnMenu");
        var crossPage = Ui("LearnMenuCross");
        // Each step counter starts at page one of its count, e.g. "1/17" for the cross page. Only
        // the text is set; no pages of that count are built here.
        var layer1edgetext = Txt("layer1edgetext", crossPage, "1/17");
        var whiteCornerPage = Hidden("WhiteCornerPage");
        var layer1cornertext = Txt("layer1cornertext", whiteCornerPage, "1/3");
        var layer2EdgePage = Hidden("Layer2EdgePage");
        var layer2edgetext = Txt("layer2edgetext", layer2EdgePage, "1/2");
        var yellowCrossOrientPage = Hidden("YellowCrossOrientPage");
        var layer3edgetext = Txt("layer3edgetext", yellowCrossOrientPage, "1/3");
        var yellowCrossPermPage = Hidden("YellowCrossPermPage");
        var layer3edgetext1 = Txt("layer3edgetext1", yellowCrossPermPage, "1/2");
        var yellowCornersPermPage = Hidden("YellowCornersPermPage");
        var layer3cornertext = Txt("layer3cornertext", yellowCornersPermPage, "1/2");
        var yellowCornersOrientPage = Hidden("YellowCornersOrientPage");
        var layer3cornertext1 = Txt("layer3cornertext1", yellowCornersOrientPage, "1/5");

        // The cube-screen controls: undo, options (with the settings toggles), hint button with
        // the hint count, the hint display with the hint label, the notation help.
        var undobtn = Btn("undobtn", null, false);
        var optionsBtn = Btn("OptionsBtn", null, false);
        // The two settings toggles are children of the options button, so they show and hide with
        // it.
        var notationBtnTg = Tgl("NotationBtnTg", optionsBtn);
        var cubeRotTg = Tgl("cubeRotTg", optionsBtn);
        var hintToggle = Btn("HintToggle", null, false);
        // The hint count starts as "Hints : 10", and rjDataController and IAP_Purchase_Handling
        // both write to this one Text.
        var hintCount = Txt("Hinttext", hintToggle, "Hints : 10");
        var hintDisplay = Btn("hintDisplayTextBtn", null, false);
        var hintText = Txt("hintText", hintDisplay);
        var notation = Hidden("Notation");
        var watchad = Hidden("watchadcanvas");
        // rjDataController takes the Button component here, not the object as the other controls
        // do.
        var watchadbutton = Btn("watchadbutton", watchad).GetComponent<Button>();
        var quitconfirm = Hidden("quitconfirm");

        // Only the play cube passes keys = true, so only its Rotator gets a RotatorScript.
        callback.playCube = PlayCube = Cube("CubeWrap", seprot, flags, cubeRotTg, true);
        callback.learnCube = f2lAlgs.learnCube = LearnCube = Cube("LearnCube", seprot, flags, cubeRotTg, false);
        // The help script is disabled, so Engine.Frame neither starts nor updates it until
        // something enables it, such as the host's enable command. Engine.AwakeUnder does not
        // check enabled, so its Awake still runs.
        var help = LearnCube.AddComponent<ImageHelpScript>();
        help.enabled = false;
        help.seperateRotateObjectF2L = seprot.gameObject;
        help.yellowcube = colour["yellow"];

        // CallbackScripts: menus, lessons and the beginner step pages.
        callback.learnMenu = learnMenu;
        callback.basicsMenu = Hidden("basicsMenu");
        callback.RubikCanvas = Hidden("RubikCanvas");
        callback.PiecesCanvas = Hidden("PiecesCanvas");
        callback.FacesCanvas = Hidden("FacesCanvas");
        callback.NotationCanvas = Hidden("NotationCanvas");
        callback.AlgorithmsCanvas = Hidden("AlgorithmsCanvas");
        callback.beginnerCanvas = f2lAlgs.beginnerCanvas = Hidden("beginnerCanvas");
        // One fridrichCanvas object is shared by three scripts, and the CFOP menus below are built
        // inside it.
        callback.fridrichCanvas = f2lAlgs.fridrichCanvas = nav.newsfridrichCanvas = Hidden("fridrichCanvas");
        callback.privacyCanvas = Hidden("privacyCanvas");
        callback.playMenu = playMenu;
        callback.mainMenu = varset.mainmenu = mainMenu;
        callback.title = title;
        callback.StoreMenu = Hidden("StoreMenu");
        callback.CreditMenu = Hidden("CreditMenu");
        callback.beginnerssubpage = Hidden("beginnerssubpage");
        callback.f2lsubpage = Hidden("f2lsubpage");
        callback.watchadcanvas = dataController.watchadcanvas = varset.watchadcanvas = watchad;
        callback.basicbuttons = Hidden("basicbuttons");
        callback.BeginnersSubPagesBack = Btn("BeginnersSubPagesBack", null, false);
        callback.CrossPage = crossPage;
        callback.WhiteCornerPage = whiteCornerPage;
        callback.Layer2EdgePage = layer2EdgePage;
        callback.YellowCrossOrientPage = yellowCrossOrientPage;
        callback.YellowCrossPermPage = yellowCrossPermPage;
        callback.YellowCornersPermPage = yellowCornersPermPage;
        callback.YellowCornersOrientPage = yellowCornersOrientPage;
        callback.resetcubeobj = f2lAlgs.resetcubeobjF2L = reset.gameObject;
        callback.seperateRotateObject = f2lAlgs.seperateRotateObjectF2L = seprot.gameObject;
        callback.f2lAlgsObject = varset.var_f2l = f2lAlgs.gameObject;
        callback.colorcontrol = f2lAlgs.colorcontrolF2L = colourControl.gameObject;
        callback.background = background;
        callback.exitbtn = varset.exitbtn = exitbtn;
        callback.undobtn = f2lAlgs.undobtn = seprot.undo_btn = undobtn;
        callback.shuffletoggle = seprot.shuffleTg = shuffleTg;
        callback.Panel = f2lAlgs.Panel = panel;
        callback.InstructionCanvas = Hidden("InstructionCanvas");
        callback.OptionsBtn = f2lAlgs.OptionsBtn = optionsBtn;
        callback.varset = f2lAlgs.var_set_F2l = dataController.rjvariableset = varset.gameObject;
        callback.Notation = f2lAlgs.Notation = notation;
        callback.hintText = f2lAlgs.hintText1 = seprot.hinttext = hintText;
        callback.HintToggle = f2lAlgs.HintToggle = hintToggle;
        callback.NotationBtnTg = notationBtnTg;
        // Each value change of the notation toggle calls the CallbackScripts handler. The new
        // value is not passed on.
        notationBtnTg.GetComponent<Toggle>().onValueChanged.AddListener(_ => callback.settingNotationsToggleCB_Togglechange());
        // All five data fields point at the one rjDataClass object.
        callback.rjdataclass2 = f2lAlgs.rjdataclass = dataController.rjdataclass = varset.rjdataclass1 = iap.rjdataclass = data.gameObject;
        callback.cubeRotTg = cubeRotTg;
        f2lAlgs.cbscript = varset.var_callback = reset.callbackobj = callback.gameObject;

        // F2LAlgs: the beginner stages with their set-up and insert sub pages, and the CFOP pages.
        f2lAlgs.whiteCrossCanvas = Hidden("whiteCrossCanvas");
        // The assignment inside the call creates the hidden sub page, stores it in its field and
        // parents the counter text to it, all at once. Each stage below repeats this pattern.
        f2lAlgs.textcrossSetup = Txt("textcrossSetup", f2lAlgs.whitCrossSetupSubPage = Hidden("whitCrossSetupSubPage"), "1/11");
        f2lAlgs.textcrossInsert = Txt("textcrossInsert", f2lAlgs.whitCrossInsertSubPage = Hidden("whitCrossInsertSubPage"), "1/2");
        f2lAlgs.whiteCornerCanvas = Hidden("whiteCornerCanvas");
        f2lAlgs.textcornersSetup = Txt("textcornersSetup", f2lAlgs.whiteCornerSetupSubPage = Hidden("whiteCornerSetupSubPage"), "1/7");
        f2lAlgs.textcornersInsert = Txt("textcornersInsert", f2lAlgs.whiteCornerInsertSubPage = Hidden("whiteCornerInsertSubPage"), "1/3");
        f2lAlgs.layer2EdgeCanvas = Hidden("layer2EdgeCanvas");
        f2lAlgs.textl2edgeSetup = Txt("textl2edgeSetup", f2lAlgs.layer2EdgeSetupSubPage = Hidden("layer2EdgeSetupSubPage"), "1/7");
        f2lAlgs.textl2edgeInsert = Txt("textl2edgeInsert", f2lAlgs.layer2EdgeInsertSubPage = Hidden("layer2EdgeInsertSubPage"), "1/2");
        f2lAlgs.yellowCrossOrientCanvas = Hidden("yellowCrossOrientCanvas");
        f2lAlgs.textlyellowCrossOrient = Txt("textlyellowCrossOrient", f2lAlgs.yellowCrossOrientSubPage = Hidden("yellowCrossOrientSubPage"), "1/3");
        f2lAlgs.yellowCrossPermuteCanvas = Hidden("yellowCrossPermuteCanvas");
        f2lAlgs.textlyellowCrossPermute = Txt("textlyellowCrossPermute", f2lAlgs.yellowCrossPermuteSubPage = Hidden("yellowCrossPermuteSubPage"), "1/2");
        f2lAlgs.yellowCornerPermuteCanvas = Hidden("yellowCornerPermuteCanvas");
        f2lAlgs.textlyellowCornerPermute = Txt("textlyellowCornerPermute", f2lAlgs.yellowCornerPermuteSubPage = Hidden("yellowCornerPermuteSubPage"), "1/2");
        f2lAlgs.yellowCornerOrientCanvas = Hidden("yellowCornerOrientCanvas");
        f2lAlgs.textlyellowCornerOrient = Txt("textlyellowCornerOrient", f2lAlgs.yellowCornerOrientSubPage = Hidden("yellowCornerOrientSubPage"), "1/6");

        // The CFOP pages live in fridrichCanvas: the top menu, five case menus (each with its page
        // counter and case pages) and five case trainer pages (each with its case counter).
        var fridrich = f2lAlgs.fridrichCanvas;
        // The top CFOP menu is active but sits under the hidden fridrichCanvas, so it shows as
        // soon as that canvas does.
        f2lAlgs.cfoppageTop = Ui("cfoppageTop", fridrich);
        // With a count of 9 this makes fridrichText "1/9" and the pages f2lCases1 to f2lCases9.
        // Only f2lCases1 is active, and all of them are stored in nav by reflection.
        f2lAlgs.cfoppage = CaseMenu(nav, "cfoppage", fridrich, "fridrichText", "f2lCases", 9);
        f2lAlgs.look2ollcanvasmenu = CaseMenu(nav, "look2ollcanvasmenu", fridrich, "oll2lookText", "look2ollCases", 2);
        f2lAlgs.ollcanvasmenu = CaseMenu(nav, "ollcanvasmenu", fridrich, "ollText", "ollCases", 12);
        f2lAlgs.look2pllcanvasmenu = CaseMenu(nav, "look2pllcanvasmenu", fridrich, "pll2lookText", "look2pllCases", 2);
        f2lAlgs.pllcanvasmenu = CaseMenu(nav, "pllcanvasmenu", fridrich, "pllText", "pllCases", 5);
        // The five trainer pages start hidden, each with its case counter at case one, e.g. 1/41
        // for f2l.
        f2lAlgs.textf2l = Txt("textf2l", f2lAlgs.f2l = Hidden("f2l", fridrich), "1/41");
        f2lAlgs.textoll = Txt("textoll", f2lAlgs.oll = Hidden("oll", fridrich), "1/57");
        f2lAlgs.text2LookOll = Txt("text2LookOll", f2lAlgs.twolookoll = Hidden("twolookoll", fridrich), "1/10");
        f2lAlgs.textPll = Txt("textPll", f2lAlgs.pll = Hidden("pll", fridrich), "1/21");
        f2lAlgs.text2LookPll = Txt("text2LookPll", f2lAlgs.twolookpll = Hidden("twolookpll", fridrich), "1/7");
        // Algnametext is an empty, inactive Text directly under the canvas.
        f2lAlgs.Algnametext = Txt("Algnametext", null, "", false);

        // separateRotation: the two wraps, the play menu buttons and the beginner step counters.
        seprot.LearnCubeWrap = reset.LearnCubeWrap = colourControl.LearnCubeWrap = LearnCube;
        seprot.PlayCubeWrap = reset.PlayCubeWrap = colourControl.PlayCubeWrap = PlayCube;
        seprot.Resetbutton = resetButton;
        seprot.Backbutton = backButton;
        seprot.layer1edgetext = layer1edgetext;
        seprot.layer1cornertext = layer1cornertext;
        seprot.layer2edgetext = layer2edgetext;
        seprot.layer3edgetext = layer3edgetext;
        seprot.layer3edgetext1 = layer3edgetext1;
        seprot.layer3cornertext = layer3cornertext;
        seprot.layer3cornertext1 = layer3cornertext1;
        seprot.datacontroller = dataController.gameObject;
        reset.seprotateObj = varset.var_seprot = seprot.gameObject;

        colourControl.white = colour["white"];
        colourControl.red = colour["red"];
        colourControl.green = colour["green"];
        colourControl.blue = colour["blue"];
        colourControl.yellow = colour["yellow"];
        colourControl.orange = colour["orange"];

        // Hints, ads, purchases and the Android back button.
        dataController.Hinttext = iap.Hinttext = hintCount;
        dataController.hintDisplayTextBtn = varset.hintobject = hintDisplay;
        dataController.watchadbutton = watchadbutton;
        dataController.placementId = "video";
        varset.ResultText = Txt("ResultText");   // "shows the ad play count", the tap counter
        varset.quitconfirm = quitconfirm;
        varset.cubewrap = PlayCube;
        adManager.resulttext = Txt("resulttext");
        // The ads button is an inactive canvas button that carries UnityAdsButton with the same
        // "video" placement id. Only its object goes to rjAddManagerScript.
        var adsButton = Btn("UnityAdsButton", null, false);
        adsButton.AddComponent<UnityAdsButton>().placementId = "video";
        adManager.Ads = adsButton;

        // Tool scripts.
        Obj("IconPreview").AddComponent<IconPreview>().icons = new[] { new Sprite(), new Sprite(), new Sprite() };
        // Benchmark03 stays disabled, so Engine.Frame runs neither its Start nor its Update until
        // it is enabled. Commands.Show counts the text objects it makes.
        var bench = Obj("Benchmark03").AddComponent<Benchmark03>();
        bench.enabled = false;
        bench.TheFont = new Font();
    }

    // A wrap tagged "wrap" at the origin, tilted for display: RubikCube holds Corners, Edges,
    // CenterPieces and the Rotator pivot; pieces 1..27 (tag = name), each a dark body cube2 and its
    // outward stickers (layer 8, thin box colliders).
    static GameObject Cube(string name, separateRotation seprot, rotateflagsetting flags, GameObject cubeRotTg, bool keys)
    {
        // The wrap is a root object. Both wraps carry the tag "wrap", which Commands.Show uses to
        // look up the shown cube.
        var wrap = Obj(name);
        wrap.tag = "wrap";
        var rubik = Obj("RubikCube", wrap);
        var corners = Obj("Corners", rubik);
        var edges = Obj("Edges", rubik);
        var centres = Obj("CenterPieces", rubik);
        // The index is how many coordinates are non-zero. 0 is the core and 1 a face centre, both
        // going into CenterPieces; 2 is an edge and 3 a corner.
        var groups = new[] { centres, centres, edges, corners };   // by the number of outward faces
        var rotator = Obj("Rotator", rubik);
        if (keys) rotator.AddComponent<RotatorScript>();
        for (int i = 1; i <= 27; i++)
        {
            // Piece i is laid out x fastest, then z, then y, each in -1..1. Piece 1 is (-1,-1,-1)
            // and piece 14 the core (0,0,0). For piece 19, i-1 = 18 gives x = 0-1 = -1, z = 6%3-1
            // = -1 and y = 2-1 = 1, the top-left-front corner.
            var pos = new Vector3((i - 1) % 3 - 1, (i - 1) / 9 - 1, (i - 1) / 3 % 3 - 1);
            int outward = (pos.x != 0 ? 1 : 0) + (pos.y != 0 ? 1 : 0) + (pos.z != 0 ? 1 : 0);
            var piece = Obj(i.ToString(), groups[outward]);
            // The tag is the piece number, the same as its name.
            piece.tag = piece.name;
            piece.transform.localPosition = pos;
            Paint(Obj("cube2", piece), Grey);
            foreach (var f in Faces)
            {
                // A face gets a sticker only where the piece lies on that side. For piece 19 at
                // (-1,1,-1) the dot is 1 for T, F and L and not positive for the others, so it has
                // three stickers; the core gets none.
                if (Vector3.Dot(f.normal, pos) <= 0) continue;
                var sticker = Paint(Obj(f.name, piece), Colours[f.colour]);
                sticker.tag = f.tag;
                // Layer 8 marks stickers, and Net collects exactly the wrap's layer-8 transforms.
                sticker.layer = 8;
                // Half a unit out along the normal puts the sticker on the surface of the unit
                // piece. Net reads this offset from the piece centre to tell which face a sticker
                // is on.
                sticker.transform.localPosition = f.normal * 0.5f;
                var n = f.normal;   // thin along the normal, the whole face across
                // For example, Top with normal (0,1,0) gets a collider of size (1, 0.02, 1).
                sticker.AddComponent<BoxCollider>().size = new Vector3(n.x != 0 ? 0.02f : 1f, n.y != 0 ? 0.02f : 1f, n.z != 0 ? 0.02f : 1f);
            }
        }
        // Touch and mouse input get the same wrap, pivot script, canvas, cube-rotation toggle and
        // rotator; only their rates differ.
        var touch = wrap.AddComponent<RotateCubeTouch>();
        touch.rjshiftrot = wrap;
        touch.scriptrot = seprot.gameObject;
        touch.rjcanvas = flags.gameObject;
        touch.cubeRotTg = cubeRotTg;
        touch.rotatorObj = rotator;
        touch.cam = "Camera";
        touch.rotationRate = 36f;   // degrees = pixels * rate / 60: a 100-pixel swipe turns 60 degrees
        touch.minSwipeDist = 20f;   // pixels
        var mouse = wrap.AddComponent<CubeRotation>();
        mouse.rjshiftrot = wrap;
        mouse.scriptrot = seprot.gameObject;
        mouse.rjcanvas = flags.gameObject;
        mouse.cubeRotTg = cubeRotTg;
        mouse.rotatorObj = rotator;
        mouse.cam = "Camera";
        mouse.rotationRate = 0.6f;  // degrees per pixel: a 100-pixel drag turns 60 degrees
        mouse.minSwipeDist = 20f;
        wrap.AddComponent<rjshiftRotationTag>().seprotobj = seprot.gameObject;
        // The display tilt that rjResetScript.rjReset calls the wrap's "initial eulerAngles".
        wrap.transform.eulerAngles = new Vector3(-16, 26, -4.5f);
        return wrap;
    }

    // A CFOP case menu: its page counter at page one and its case pages, the first one shown; the
    // counter and the pages go into the FridrichNavigationScript fields of those names.
    static GameObject CaseMenu(FridrichNavigationScript nav, string name, GameObject parent, string counter, string pages, int count)
    {
        // The menu itself starts hidden inside its parent.
        var menu = Ui(name, parent, false);
        // GetField finds only public fields, so counter and every page name must match a public
        // field of FridrichNavigationScript exactly. A missing field gives null, and SetValue then
        // throws.
        typeof(FridrichNavigationScript).GetField(counter).SetValue(nav, Txt(counter, menu, "1/" + count));
        for (int i = 1; i <= count; i++)
            typeof(FridrichNavigationScript).GetField(pages + i).SetValue(nav, Ui(pages + i, menu, i == 1));
        return menu;
    }

    /// <summary>
    /// The parent is set before the active state. With no parent, the object stays a root, and
    /// roots are what Engine.LoadScene wakes.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform);
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// A missing parent means the canvas, never a root; Obj is the way to make roots.
    /// </summary>
    static GameObject Ui(string name, GameObject parent = null, bool active = true) => Obj(name, parent ?? Canvas, active);
    static GameObject Hidden(string name, GameObject parent = null) => Ui(name, parent, false);
    /// <summary>
    /// Btn returns the object, not the Button, and Tgl does the same.
    /// </summary>
    static GameObject Btn(string name, GameObject parent = null, bool active = true) => Add<Button>(Ui(name, parent, active));
    static GameObject Tgl(string name, GameObject parent = null, bool active = true) => Add<Toggle>(Ui(name, parent, active));

    /// <summary>
    /// Unlike Btn and Tgl, Txt returns the Text component, which is what the text fields take.
    /// </summary>
    static Text Txt(string name, GameObject parent = null, string text = "", bool active = true)
    {
        var t = Ui(name, parent, active).AddComponent<Text>();
        t.text = text;
        return t;
    }

    static GameObject Add<T>(GameObject go) where T : Component, new()
    {
        go.AddComponent<T>();
        return go;
    }

    /// <summary>
    /// Net reads this material colour back and matches it to a palette entry within a squared
    /// distance of 0.01.
    /// </summary>
    static GameObject Paint(GameObject go, Color c)
    {
        go.AddComponent<MeshRenderer>().material.color = c;
        return go;
    }

    /// <summary>
    /// The object is named after the class, the name that Commands.Find and Commands.Show look for.
    /// </summary>
    static T Script<T>() where T : Component, new() => Obj(typeof(T).Name).AddComponent<T>();
}
