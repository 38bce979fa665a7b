/*
 * Drives the menus, the beginner and CFOP case pages and the scene commands through HostRun
 * command lines, and checks them by parsing the show output. Panels takes the panels: line so
 * whole screens can be compared, and Label pulls one text object's value. Faces reads the printed
 * net of the shown cube into six nine-letter faces, which Solved judges and Net compares. Turns
 * converts a hint string into taps on the turn buttons, so a test can play a case's hint and check
 * that it solves the case or reaches a later case's start. Every test walks pages in order, since
 * each back or Escape depends on where the earlier commands left the app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Menus and the back button, the beginner step pages, the CFOP case trainers and their page
/// navigation, scene reload and quit, all driven through the host's commands.
/// </summary>
public class MenuTests
{
    /// <summary>
    /// Prefixes for taps on CallbackScripts and F2LAlgs methods; a test appends the method name and
    /// any argument.
    /// </summary>
    const string C = "tap CallbackScripts.", F = "tap F2LAlgs.";

    /// <summary>
    /// The one line of show output that lists the shown panels; First throws if show printed none,
    /// and equal lines mean the same screen.
    /// </summary>
    static string Panels(string show) => show.Split('\n').First(l => l.StartsWith("panels:"));
    /// <summary>
    /// The value of the text line for that name, or null when no such text is shown, which lets a
    /// test check that a label is gone.
    /// </summary>
    static string Label(string show, string name) =>
        Regex.Match(show, "^text " + name + ": (.*)$", RegexOptions.Multiline) is { Success: true } m ? m.Groups[1].Value : null;

    // The shown cube's faces from the net, each as its nine letters.
    static Dictionary<char, string> Faces(string show)
    {
        string[] l = show.Split('\n');
        // The net starts on the line after the "cube <name>:" header. Rows 0-2 hold Up, rows 3-5
        // hold Left, Front, Right and Back side by side, and rows 6-8 hold Down.
        int top = Array.FindIndex(l, x => x.StartsWith("cube ") && x.EndsWith(":")) + 1;
        // Each row drops a two-character indent. Letters in a face sit two characters apart and
        // faces start seven apart ("O O O  B B B"), so column c is at c / 3 * 7 + c % 3 * 2:
        // column 4 gives 7 + 2 = 9, Front's middle. Up and Down rows are shorter, so a column past
        // the end reads as a space.
        char At(int r, int c) { string row = l[top + r].Substring(2); int i = c / 3 * 7 + c % 3 * 2; return i < row.Length ? row[i] : ' '; }
        // Reads the 3 by 3 block from its top-left row and column, row by row, so the centre
        // sticker is index 4.
        string Face(int r0, int c0) => new string(Enumerable.Range(0, 9).Select(i => At(r0 + i / 3, c0 + i % 3)).ToArray());
        return new Dictionary<char, string> { ['U'] = Face(0, 3), ['L'] = Face(3, 0), ['F'] = Face(3, 3), ['R'] = Face(3, 6), ['B'] = Face(3, 9), ['D'] = Face(6, 3) };
    }

    // Every sticker that is not greyed has its face centre's colour.
    static bool Solved(string show) => Faces(show).Values.All(f => f.All(ch => ch == f[4] || ch == '.'));

    /// <summary>
    /// The six faces joined into one 54-letter string, compared to tell whether two cube states
    /// match.
    /// </summary>
    static string Net(string show) => string.Concat(Faces(show).Values);

    // A hint as turn-button taps: "(R T R' T') D" or "2(L' T R T')"; only the first of "a or b".
    static string[] Turns(string hint)
    {
        // Maps hint letters to turn-button suffixes: T is the top face and D the bottom; lowercase
        // letters and X, Y, Z get an underscore in the method name.
        var names = new Dictionary<char, string> { ['R'] = "Right", ['L'] = "Left", ['T'] = "Top", ['D'] = "Bottom", ['B'] = "Back", ['F'] = "Front",
            ['M'] = "M", ['E'] = "E", ['S'] = "S", ['r'] = "_r", ['l'] = "_l", ['t'] = "_t", ['d'] = "_d", ['b'] = "_b", ['f'] = "_f", ['X'] = "_X", ['Y'] = "_Y", ['Z'] = "_Z" };
        // Keeps the text before the first " or ", then expands a count in front of brackets: "2(L'
        // T R T')" becomes "L' T R T' L' T R T'". Brackets with no count stay and are skipped
        // below.
        hint = Regex.Replace(hint.Split(" or ")[0], @"(\d)\s*\(([^)]*)\)", m => string.Join(" ", Enumerable.Repeat(m.Groups[2].Value, int.Parse(m.Groups[1].Value))));
        // Each turn letter becomes one tap, with Prime added when a quote follows: "R'" taps
        // rjquickrotateRightPrime. Spaces, brackets and any other character match nothing.
        return Regex.Matches(hint, "([RLTDBFMESrltdbfXYZ])(')?")
            .Select(m => "tap separateRotation.rjquickrotate" + names[m.Groups[1].Value[0]] + (m.Groups[2].Success ? "Prime" : "")).ToArray();
    }

    /// <summary>
    /// Reads isOn from the Toggle on the object with that name; First throws if no object has the
    /// name.
    /// </summary>
    static bool ToggleOn(string name) => Engine.Objects.First(o => o.name == name).GetComponent<Toggle>().isOn;

    [Fact]
    public void EachScreenOpensAndItsBackReturnsToTheMainMenu()
    {
        var run = new HostRun();
        // Screens are compared by their panels line, so each back must restore exactly the main
        // menu's set.
        string main = Panels(run.Run("show"));
        foreach (var shown in new[] { "background", "title", "exitbtn", "MainMenu" }) Assert.Contains(shown, main);
        foreach (var (open, back, page) in new[] { ("rjonclickPlay", "rjonclickPlay_Back", "PlayMenu"), ("rjonclickLearnBasics", "rjonclickLearnBasics_Back", "basicsMenu"),
            ("rjonclickBeginner", "rjonclickBeginner_Back", "beginnerCanvas"), ("rjonclickFridrich", "rjonclickFridrich_Back", "fridrichCanvas"),
            ("rjonclickInstructions", "rjonclickInstructions_back", "InstructionCanvas"), ("rjonclickStore", "rjonclickStore_Back", "StoreMenu"),
            ("rjonclickcredits", "rjonclickcredits_back", "CreditMenu"), ("rjonclickPrivacy", "rjonclickPrivacy_Back", "privacyCanvas") })
        {
            string shown = Panels(run.Run(C + open, "show"));
            Assert.Contains(page, shown);
            Assert.DoesNotContain("MainMenu", shown);
            Assert.Equal(main, Panels(run.Run(C + back, "show")));
        }
        // Only the play screen shows the cube, and its back hides it again.
        Assert.Contains("cube CubeWrap", run.Run(C + "rjonclickPlay", "show"));
        Assert.Contains("cube: hidden", run.Run(C + "rjonclickPlay_Back", "show"));

        // The five lessons open from the basics menu and go back to it.
        string basics = Panels(run.Run(C + "rjonclickLearnBasics", "show"));
        foreach (var (lesson, page) in new[] { ("Rubiks", "RubikCanvas"), ("Pieces", "PiecesCanvas"), ("Faces", "FacesCanvas"), ("Notations", "NotationCanvas"), ("Algorithms", "AlgorithmsCanvas") })
        {
            string shown = Panels(run.Run(C + "rjonclick" + lesson, "show"));
            Assert.Contains(page, shown);
            Assert.DoesNotContain("basicsMenu", shown);
            Assert.Equal(basics, Panels(run.Run(C + "rjonclick" + lesson + "_Back", "show")));
        }

        // The notation and cube-rotation toggles flip; the notation one shows and hides its panel.
        Assert.Contains("Notation", Panels(run.Run(C + "settingNotationsToggleCB", "show")));
        Assert.True(ToggleOn("NotationBtnTg"));
        Assert.DoesNotContain("Notation", Panels(run.Run(C + "settingNotationsToggleCB", "show")));
        // The cube-rotation toggle shows no panel, so its state is read from the toggle itself.
        run.Run(C + "settingCuberotToggleCB");
        Assert.True(ToggleOn("cubeRotTg"));
        run.Run(C + "settingCuberotToggleCB");
        Assert.False(ToggleOn("cubeRotTg"));
    }

    [Fact]
    public void ActivateScriptHidesThePagesAtStartAndShowsAndHidesEachOne()
    {
        var run = new HostRun();
        // At start the pages are hidden and no cube is shown.
        string start = run.Run("show");
        Assert.DoesNotContain("PlayMenu", start);
        Assert.DoesNotContain("LearnMenu", start);
        Assert.Contains("cube: hidden", start);
        foreach (var (what, seen) in new[] { ("LearnCube", "cube LearnCube"), ("PlayCube", "cube CubeWrap"), ("LearnMenu", "LearnMenu") })
        {
            // Each activate shows its page and the matching deactivate hides it again; the play
            // cube prints under the name CubeWrap.
            Assert.Contains(seen, run.Run("tap rjActivateScript.rjactivate" + what, "show"));
            Assert.DoesNotContain(seen, run.Run("tap rjActivateScript.rjDeactivate" + what, "show"));
        }
        Assert.DoesNotContain("MainMenu", run.Run("tap rjActivateScript.rjDeactivateMainMenu", "show"));
        Assert.Contains("MainMenu", run.Run("tap rjActivateScript.rjactivateMainMenu", "show"));
    }

    [Fact]
    public void BeginnerStepPagesTurnWithPrevAndNextAndCloseWithTheirBack()
    {
        var run = new HostRun();
        // Each step page's back returns here, so this panels line is the screen it must match.
        string learn = Panels(run.Run("tap rjActivateScript.rjactivateLearnMenu", "show"));
        foreach (var (open, buttons, counter, count) in new[] { ("WhiteCross", "WhiteCross", "layer1edgetext", 17), ("WhiteCorners", "WhiteCorners", "layer1cornertext", 3),
            ("Layer2Edges", "Layer2Edge", "layer2edgetext", 2), ("YellowCrossOrientation", "YellowCrossOrient", "layer3edgetext", 3),
            ("YellowCrossPerm", "YellowCrossPerm", "layer3edgetext1", 2), ("YellowCornersPerm", "YellowCornersPerm", "layer3cornertext", 2),
            ("YellowCornersOrient", "YellowCornersOrient", "layer3cornertext1", 5) })
        {
            string page = run.Run(C + "rjonclickBeginners" + open, "show");
            Assert.Equal("1/" + count, Label(page, counter));
            Assert.Contains("cube LearnCube", page);
            Assert.Contains("HintToggle", Panels(page));
            Assert.Equal("2/" + count, Label(run.Run(C + "rj" + buttons + "NextBtnCB", "show"), counter));
            Assert.Equal("1/" + count, Label(run.Run(C + "rj" + buttons + "PrevBtnCB", "show"), counter));
            // Next then Prev returns to 1, and Prev from 1 wraps to the last case: for the white
            // cross, 1/17 goes to 17/17.
            Assert.Equal(count + "/" + count, Label(run.Run(C + "rj" + buttons + "PrevBtnCB", "show"), counter));
            string back = run.Run(C + "rjBeginnersSubPageBack", "show");
            Assert.Equal(learn, Panels(back));
            Assert.Contains("cube: hidden", back);
        }
    }

    [Fact]
    public void EscapeGoesBackFromEveryScreenAndAsksToQuitOnTheMainMenu()
    {
        var run = new HostRun();
        string mainShow = run.Run("show");
        string main = Panels(mainShow);
        // ResultText counts screen opens and backs, and reads 0 at start.
        Assert.Equal("0", Label(mainShow, "ResultText"));
        foreach (var open in new[] { "rjonclickPlay", "rjonclickLearnBasics", "rjonclickBeginner", "rjonclickFridrich", "rjonclickInstructions", "rjonclickStore", "rjonclickcredits", "rjonclickPrivacy" })
            Assert.Equal(main, Panels(run.Run(C + open, "key Escape", "show")));
        // Seven screens counted their open and their back; Privacy counts neither.
        Assert.Equal("14", Label(run.Run("show"), "ResultText"));

        string basics = Panels(run.Run(C + "rjonclickLearnBasics", "show"));
        foreach (var lesson in new[] { "Rubiks", "Pieces", "Faces", "Notations", "Algorithms" })
            Assert.Equal(basics, Panels(run.Run(C + "rjonclick" + lesson, "key Escape", "show")));
        // With all five lessons closed, Escape leaves the basics menu for the main one.
        Assert.Equal(main, Panels(run.Run("key Escape", "show")));

        string beginner = Panels(run.Run(C + "rjonclickBeginner", "show"));
        foreach (var (stage, subs) in new[] { ("whitecross", new[] { "CrossSetupSubPage", "CrossInsertSubPage" }), ("whitecorners", new[] { "CornerSetupSubPage", "CornerInsertSubPage" }),
            ("layer2Edge", new[] { "Layer2EdgeSetupSubPage", "Layer2EdgeInsertSubPage" }), ("yellowCrossOrient", new[] { "yellowCrossOrientSubPage" }),
            ("yellowCrossPermute", new[] { "yellowCrossPermSubPage" }), ("yellowCornerPermute", new[] { "yellowCornerPermSubPage" }), ("yellowCornerOrient", new[] { "yellowCornerOrientSubPage" }) })
        {
            // Each stage page opens from the beginner screen. Escape from a sub-page returns to
            // the stage, and Escape from the stage returns to the beginner screen.
            string stagePage = Panels(run.Run(F + "rajonclick" + stage, "show"));
            foreach (var sub in subs)
                Assert.Equal(stagePage, Panels(run.Run(F + "rajonclick" + sub, "key Escape", "show")));
            Assert.Equal(beginner, Panels(run.Run("key Escape", "show")));
        }
        Assert.Equal(main, Panels(run.Run("key Escape", "show")));

        string top = run.Run(C + "rjonclickFridrich", "show");
        foreach (var (menu, button, counter) in new[] { ("f2lCasesTop", "rjButtonClickF2l", "fridrichText"), ("2LookOllCasesTop", "rjButtonClick2lookoll", "oll2lookText"),
            ("OllCasesTop", "rjButtonClickoll", "ollText"), ("2LookPllCasesTop", "rjButtonClickpll2look", "pll2lookText"), ("PllCasesTop", "rjButtonClickpll", "pllText") })
        {
            string menuShow = run.Run(F + "rajonclick" + menu, "show");
            Assert.NotNull(Label(menuShow, counter));
            // Case 2 is opened by its button. One Escape returns to the case menu with its counter
            // unchanged and the cube hidden; a second Escape returns to the Fridrich top screen,
            // which shows no counter label.
            string back = run.Run(F + button + " 2", "key Escape", "show");
            Assert.Equal(Panels(menuShow), Panels(back));
            Assert.Equal(Label(menuShow, counter), Label(back, counter));
            Assert.Contains("cube: hidden", back);
            Assert.Equal(Panels(top), Panels(run.Run("key Escape", "show")));
            Assert.Null(Label(top, counter));
        }
        Assert.Equal(main, Panels(run.Run("key Escape", "show")));

        // An open hint closes first, using up a hint, and the page stays.
        string hinted = run.Run(C + "rjonclickFridrich", F + "rajonclickOllCasesTop", F + "rjButtonClickoll 5", "tap rjDataController.rjupdateHintValueClicked", "show");
        Assert.Contains("hintDisplayTextBtn", Panels(hinted));
        string closed = run.Run("key Escape", "show");
        Assert.DoesNotContain("hintDisplayTextBtn", Panels(closed));
        Assert.Equal("5/57", Label(closed, "textoll"));
        // No hint was used earlier in this test; after one ask and the Escape close, the count
        // reads 8.
        Assert.Equal(8, HostRun.Script<rjDataClass>().remainingHints);
        // Three Escapes walk back from the case page to the OLL menu, then to the Fridrich top
        // screen, then to the main menu.
        run.Run("key Escape", "key Escape", "key Escape");

        // Escape on the main menu opens the quit confirmation in place of the menu, and the play
        // cube is printed with it.
        string quit = run.Run("key Escape", "show");
        Assert.Contains("quitconfirm", Panels(quit));
        Assert.DoesNotContain("MainMenu", Panels(quit));
        Assert.Contains("cube CubeWrap", quit);
    }

    [Fact]
    public void CaseTrainersLoadEachCaseWithItsLabelAndAHintThatSolvesIt()
    {
        var run = new HostRun();
        string oll12 = run.Run(C + "rjonclickFridrich", F + "rajonclickOllCasesTop", F + "rjButtonClickoll 12", "tap rjDataController.rjupdateHintValueClicked", "show");
        Assert.Equal("12/57", Label(oll12, "textoll"));
        string hint = Label(oll12, "hintText");
        // The full hint for OLL 12; once Turns plays it, the Up face comes out all yellow.
        Assert.Equal("(R T R' T) (R' F R F') T T (R' F R F')", hint);
        Assert.NotEqual("YYYYYYYYY", Faces(oll12)['U']);
        Assert.Equal("YYYYYYYYY", Faces(run.Run(Turns(hint).Append("show").ToArray()))['U']);

        foreach (var (button, label, count, next, prev) in new[] { ("rjButtonClickF2l", "textf2l", 41, "rjNextf2l", "rjPrevf2l"), ("rjButtonClickoll", "textoll", 57, "rjNext_oll", "rjPrev_oll"),
            ("rjButtonClick2lookoll", "text2LookOll", 10, "rjNext_2lookoll", "rjPrev_2lookoll"), ("rjButtonClickpll", "textPll", 21, "rjNext_pll", "rjPrev_pll"),
            ("rjButtonClickpll2look", "text2LookPll", 7, "rjNext_pll2look", "rjPrev_pll2look") })
        {
            for (int n = 1; n <= count; n++)
            {
                // The press lands on the button's label: the case is picked by the parent's name.
                string page = run.Run(F + button + (n % 2 == 0 ? $" {n}/Text" : $" {n}"), "show");
                Assert.Equal($"{n}/{count}", Label(page, label));
                // Each case must start unsolved, and playing its hint from there must solve it.
                Assert.False(Solved(page), $"{label} {n} starts solved");
                Assert.True(Solved(run.Run(Turns(Label(page, "hintText")).Append("show").ToArray())), $"{label} {n}: the hint does not solve it");
            }
            // After the last case, Next wraps to 1, Prev from 1 wraps to the last, and one more
            // Prev gives count - 1, whose hint is checked too. For OLL the counter reads 57/57,
            // 1/57, 57/57, then 56/57.
            Assert.Equal($"1/{count}", Label(run.Run(F + next, "show"), label));
            Assert.Equal($"{count}/{count}", Label(run.Run(F + prev, "show"), label));
            string nextPage = run.Run(F + prev, "show");
            Assert.Equal($"{count - 1}/{count}", Label(nextPage, label));
            Assert.True(Solved(run.Run(Turns(Label(nextPage, "hintText")).Append("show").ToArray())));
        }
    }

    [Fact]
    public void BeginnerSubPagesStepThroughTheirCasesAndTheHintsReachTheNextStep()
    {
        var run = new HostRun();
        // The hint is asked for once, on the beginner screen; the sub-pages then read hintText
        // without asking again.
        run.Run(C + "rjonclickBeginner", "tap rjDataController.rjupdateHintValueClicked");
        // Stages with no setup page carry default in its place, whose Item1 is null; for those the
        // loop checks only the insert cases.
        foreach (var (stage, setup, insert) in new[] {
            ("whitecross", ("CrossSetupSubPage", "CrossSetup", "textcrossSetup", 11), ("CrossInsertSubPage", "CrossInsert", "textcrossInsert", 2)),
            ("whitecorners", ("CornerSetupSubPage", "CornersSetup", "textcornersSetup", 7), ("CornerInsertSubPage", "CornersInsert", "textcornersInsert", 3)),
            ("layer2Edge", ("Layer2EdgeSetupSubPage", "l2edgeSetup", "textl2edgeSetup", 7), ("Layer2EdgeInsertSubPage", "l2edgeInsert", "textl2edgeInsert", 2)),
            ("yellowCrossOrient", default, ("yellowCrossOrientSubPage", "yellowCrossOrient", "textlyellowCrossOrient", 3)),
            ("yellowCrossPermute", default, ("yellowCrossPermSubPage", "yellowCrossPerm", "textlyellowCrossPermute", 2)),
            ("yellowCornerPermute", default, ("yellowCornerPermSubPage", "yellowCornerPerm", "textlyellowCornerPermute", 2)),
            ("yellowCornerOrient", default, ("yellowCornerOrientSubPage", "yellowCornerOrient", "textlyellowCornerOrient", 6)) })
        {
            run.Run(F + "rajonclick" + stage);
            // Each insert case's hint finishes the step; its start is where the set-up hints lead.
            var starts = new HashSet<string>();
            var (page, step, label, count) = insert;
            string shown = run.Run(F + "rajonclick" + page, "show");
            for (int n = 1; n <= count; n++)
            {
                Assert.Equal($"{n}/{count}", Label(shown, label));
                starts.Add(Net(shown));
                Assert.True(Solved(run.Run(Turns(Label(shown, "hintText")).Append("show").ToArray())), $"{label} {n}");
                // Next loads the following case; after count presses it has wrapped back to 1.
                shown = run.Run(F + "rjNext" + step, "show");
            }
            Assert.Equal($"1/{count}", Label(shown, label));
            Assert.Equal($"{count}/{count}", Label(run.Run(F + "rjPrev" + step, "show"), label));
            run.Run(F + "rajonclick" + page + "_Back");
            // A stage with no setup page goes back from its stage page here and skips the setup
            // checks.
            if (setup.Item1 == null) { run.Run(F + "rajonclick" + stage + "_Back"); continue; }

            (page, step, label, count) = setup;
            shown = run.Run(F + "rajonclick" + page, "show");
            for (int n = 1; n <= count; n++)
            {
                Assert.Equal($"{n}/{count}", Label(shown, label));
                // Playing a setup hint must end on the start of some insert case of this stage.
                Assert.Contains(Net(run.Run(Turns(Label(shown, "hintText")).Append("show").ToArray())), starts);
                shown = run.Run(F + "rjNext" + step, "show");
            }
            Assert.Equal($"1/{count}", Label(shown, label));
            Assert.Equal($"{count}/{count}", Label(run.Run(F + "rjPrev" + step, "show"), label));
            run.Run(F + "rajonclick" + page + "_Back", F + "rajonclick" + stage + "_Back");
        }
    }

    [Fact]
    public void NavigationPagesThroughEachCaseMenuAndWrapsRound()
    {
        var run = new HostRun();
        run.Run(C + "rjonclickFridrich");
        foreach (var (menu, step, counter, pages, count) in new[] { ("f2lCasesTop", "fridrichCasesPage", "fridrichText", "f2lCases", 9),
            ("2LookOllCasesTop", "oll2lookCasesPage", "oll2lookText", "look2ollCases", 2), ("OllCasesTop", "ollCasesPage", "ollText", "ollCases", 12),
            ("2LookPllCasesTop", "pll2lookCasesPage", "pll2lookText", "look2pllCases", 2), ("PllCasesTop", "pllCasesPage", "pllText", "pllCases", 5) })
        {
            run.Run(F + "rajonclick" + menu);
            // The numbers of the case pages that GameObject.Find returns, joined by spaces; one
            // page should be shown at a time.
            string Shown() => string.Join(" ", Enumerable.Range(1, count).Where(i => GameObject.Find(pages + i) != null));
            for (int n = 2; n <= count + 1; n++)
            {
                // Pressing Next from page 1 counts 2, 3 and so on up to count, then wraps: for
                // count 9, n = 10 gives 9 % 9 + 1 = 1.
                int page = (n - 1) % count + 1;
                Assert.Equal($"{page}/{count}", Label(run.Run("tap FridrichNavigationScript." + step + "Next", "show"), counter));
                Assert.Equal(page.ToString(), Shown());
            }
            // Prev from page 1 wraps to the last page.
            Assert.Equal($"{count}/{count}", Label(run.Run("tap FridrichNavigationScript." + step + "Prev", "show"), counter));
            Assert.Equal(count.ToString(), Shown());
            run.Run(F + "rajonclick" + menu + "_Back");
        }
    }

    [Fact]
    public void SceneSavesLoadsResetsSetsTheAutoSolveViewAndQuits()
    {
        var run = new HostRun();
        string main = run.Run("show");
        // Saving from the play screen writes only Level=0 to PlayerPrefs.txt in the working
        // directory.
        Assert.Contains("PlayMenu", run.Run(C + "rjonclickPlay", "tap SceneManagerRj.saveGameRj", "show"));
        Assert.Equal("Level=0", System.IO.File.ReadAllText("PlayerPrefs.txt").Trim());
        // Load, playGame and resetScene each bring back the whole start output, identical to the
        // show taken before.
        Assert.Equal(main, run.Run("tap SceneManagerRj.loadGameRj", "show"));
        Assert.Equal(main, run.Run(C + "rjonclickPlay", "tap MainSc.playGame", "show"));
        Assert.Equal(main, run.Run(C + "rjonclickPlay", "tap SceneManagerRj.resetSceneRj", "show"));
        // The console is caught by hand to read the load failure for LearnScene; the play screen
        // stays up after it.
        var log = new System.IO.StringWriter();
        var console = Console.Out;
        Console.SetOut(log);
        try { run.Run(C + "rjonclickPlay", "tap SceneManagerRj.Learn"); }
        finally { Console.SetOut(console); }
        Assert.Contains("'LearnScene' couldn't be loaded", log.ToString());
        Assert.Contains("PlayMenu", run.Run("show"));

        // Off, the toggle leaves the view; a click turning it on sets the fixed angle.
        Transform wrap = GameObject.FindWithTag("wrap").transform;
        Vector3 before = wrap.eulerAngles;
        string where = run.Run("where 19 T");
        run.Run("tap SceneManagerRj.OrientationFixForAutoSolve");
        Assert.True(wrap.eulerAngles == before);
        // With the AutoSolveMode argument the wrap is set to euler (330, 30, 0), which moves where
        // piece 19's top sticker sits on screen.
        Assert.NotEqual(where, run.Run("tap SceneManagerRj.OrientationFixForAutoSolve AutoSolveMode", "where 19 T"));
        Assert.True(wrap.eulerAngles == new Vector3(330, 30, 0));

        // QuitRequested stays false through all the scene commands above, and only exitGame sets
        // it.
        Assert.False(Engine.QuitRequested);
        run.Run("tap MainSc.exitGame");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void CaseBackButtonReturnsEachCasePageToItsMenu()
    {
        var run = new HostRun();
        run.Run(C + "rjonclickFridrich");
        foreach (var (menu, button, counter, label) in new[] { ("f2lCasesTop", "rjButtonClickF2l", "fridrichText", "textf2l"), ("2LookOllCasesTop", "rjButtonClick2lookoll", "oll2lookText", "text2LookOll"),
            ("OllCasesTop", "rjButtonClickoll", "ollText", "textoll"), ("2LookPllCasesTop", "rjButtonClickpll2look", "pll2lookText", "text2LookPll"), ("PllCasesTop", "rjButtonClickpll", "pllText", "textPll") })
        {
            string menuShow = run.Run(F + "rajonclick" + menu, "show");
            // Case 1 must show its label before the back is tried.
            Assert.NotNull(Label(run.Run(F + button + " 1", "show"), label));
            // cfopbackbtnCB leaves the case: the menu's counter returns, the case label is gone
            // and the cube is hidden.
            string back = run.Run(F + "cfopbackbtnCB", "show");
            Assert.Equal(Label(menuShow, counter), Label(back, counter));
            Assert.Null(Label(back, label));
            Assert.Contains("cube: hidden", back);
            run.Run(F + "rajonclick" + menu + "_Back");
        }
    }

    [Fact]
    public void LeavingAPageClosesTheNotationHelp()
    {
        // \b keeps names such as NotationBtnTg or NotationCanvas from matching, so only a panel
        // called Notation counts.
        const string help = @"\bNotation\b";
        var run = new HostRun();
        run.Run(C + "rjonclickFridrich", F + "rajonclickPllCasesTop");
        Assert.Matches(help, Panels(run.Run(F + "rjButtonClickpll 8", C + "settingNotationsToggleCB", "show")));
        Assert.DoesNotMatch(help, Panels(run.Run(F + "cfopbackbtnCB", "show")));
        // Closing the help also turns its toggle off.
        Assert.False(ToggleOn("NotationBtnTg"));

        // Two Escapes return from the PLL menu through the Fridrich top screen to the main menu
        // before the white-cross stage is opened.
        run.Run("key Escape", "key Escape", C + "rjonclickBeginner", F + "rajonclickwhitecross");
        // The sub-page's back button and Escape must each close the help and land on the
        // white-cross stage.
        foreach (var leave in new[] { F + "rajonclickCrossSetupSubPage_Back", "key Escape" })
        {
            Assert.Matches(help, Panels(run.Run(F + "rajonclickCrossSetupSubPage", C + "settingNotationsToggleCB", "show")));
            string stage = Panels(run.Run(leave, "show"));
            Assert.Contains("whiteCrossCanvas", stage);
            Assert.DoesNotMatch(help, stage);
        }
    }

    [Fact]
    public void TwoLookPllButtonSevenOpensTheSeventhCase()
    {
        var run = new HostRun();
        // Case 6 is loaded first so that case 7's net can be shown to differ from it.
        string six = run.Run(C + "rjonclickFridrich", F + "rajonclick2LookPllCasesTop", F + "rjButtonClickpll2look 6", "show");
        string seven = run.Run(F + "rjButtonClickpll2look 7", "tap rjDataController.rjupdateHintValueClicked", "show");
        Assert.Equal("7/7", Label(seven, "text2LookPll"));
        Assert.Equal("X' R T' R' D (R T R' D') R T R' D R T' R' D'", Label(seven, "hintText"));
        Assert.NotEqual(Net(six), Net(seven));
        // Next wraps case 7 to 1 and Prev wraps back to 7, which must give the same hint.
        Assert.Equal(Label(seven, "hintText"), Label(run.Run(F + "rjNext_pll2look", F + "rjPrev_pll2look", "show"), "hintText"));
    }

    [Fact]
    public void PllCasePickedFromTheGridShowsItsName()
    {
        var run = new HostRun();
        // Button 1 then Next gives case 2, named Ub Perm.
        string first = run.Run(C + "rjonclickFridrich", F + "rajonclickPllCasesTop", F + "rjButtonClickpll 1", F + "rjNext_pll", "show");
        Assert.Equal("Ub Perm", Label(first, "Algnametext"));
        // Cases picked straight from the grid show their names too, including the first and the
        // last of 21.
        foreach (var (n, name) in new[] { (12, "Ra Perm"), (1, "Ua Perm"), (21, "Gd Perm") })
        {
            string page = run.Run(F + "rjButtonClickpll " + n, "show");
            Assert.Equal(n + "/21", Label(page, "textPll"));
            Assert.Equal(name, Label(page, "Algnametext"));
        }
        // The back removes the name label along with the case.
        Assert.Null(Label(run.Run(F + "cfopbackbtnCB", "show"), "Algnametext"));
    }

    [Fact]
    public void CornersSetupFourHintLeadsWhereTheOtherSetupsDo()
    {
        var run = new HostRun();
        run.Run(C + "rjonclickBeginner", F + "rajonclickwhitecorners", "tap rjDataController.rjupdateHintValueClicked");
        string one = run.Run(F + "rajonclickCornerSetupSubPage", "show");
        // The net that case 1's hint reaches, used as the target for case 4.
        string afterOne = Net(run.Run(Turns(Label(one, "hintText")).Append("show").ToArray()));
        // Three Nexts from case 1 give case 4 of 7.
        string four = run.Run(F + "rjNextCornersSetup", F + "rjNextCornersSetup", F + "rjNextCornersSetup", "show");
        Assert.Equal("4/7", Label(four, "textcornersSetup"));
        Assert.Equal("D' (R T R' T') D", Label(four, "hintText"));
        Assert.Equal(afterOne, Net(run.Run(Turns(Label(four, "hintText")).Append("show").ToArray())));
    }

    [Fact]
    public void CrossSetupHintsBringTheEdgeUpAndLeaveTheOtherCrossEdgesHome()
    {
        var run = new HostRun();
        run.Run(C + "rjonclickBeginner", F + "rajonclickwhitecross", "tap rjDataController.rjupdateHintValueClicked");
        string page = run.Run(F + "rajonclickCrossSetupSubPage", "show");
        for (int n = 1; n <= 11; n++)
        {
            // The greyed cross edges do not show in the net: read where they sit. The hint brings
            // the taught edge (piece 2) above its slot; each other one in the bottom layer is home.
            run.Run(Turns(Label(page, "hintText")));
            // The learn cube's four cross edges, found by their names 2, 4, 6 and 8.
            var cross = GameObject.Find("LearnCube").GetComponentsInChildren<Transform>().Where(t => t.name is "2" or "4" or "6" or "8").ToList();
            Assert.Equal(4, cross.Count);
            // A piece's tag is its slot, as HostRun.AssertTagsMatchPlaces checks: slot = 1 + (x +
            // 1) + 3 * (z + 1) + 9 * (y + 1), with z < 0 at the front. Piece 2 must sit in 20 (x
            // 0, z -1, y 1), the top front edge right above its bottom slot 2. Any other edge
            // passes if it is above slot 9, out of the bottom layer, or home with its Bt sticker
            // facing Bottom; && binds before ||, so the two home checks go together.
            Assert.All(cross, t => Assert.True(t.name == "2" ? t.tag == "20" : int.Parse(t.tag) > 9 || t.tag == t.name && t.Find("Bt").tag == "Bottom",
                $"{Label(page, "textcrossSetup")}: piece {t.name} sits in {t.tag}"));
            // Next loads the following setup case, whose hint is played in the next round.
            page = run.Run(F + "rjNextCrossSetup", "show");
        }
    }
}
