using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TurnTests
{
    const string Solved =
        "         Y Y Y\n         Y Y Y\n         Y Y Y\n" +
        "  O O O  B B B  R R R  G G G\n  O O O  B B B  R R R  G G G\n  O O O  B B B  R R R  G G G\n" +
        "         W W W\n         W W W\n         W W W\n";

    // Opens the play cube, or a beginner step page with the learn cube reset to solved colours.
    static HostRun Open(bool learn) => Open(new HostRun(), learn);
    static HostRun Open(HostRun run, bool learn)
    {
        if (learn) run.Run("tap CallbackScripts.rjonclickBeginnersWhiteCross", "tap rjResetScript.rjReset", "tap rjColourControl.rjResetColor");
        else run.Run("tap CallbackScripts.rjonclickPlay");
        return run;
    }

    static Transform Wrap => GameObject.FindWithTag("wrap").transform;
    static separateRotation Turns => HostRun.Script<separateRotation>();
    static string Undo => string.Join(" ", Turns.undostringList);
    static int R(float v) => (int)Math.Round(v);
    static (int, int, int) I(Vector3 v) => (R(v.x), R(v.y), R(v.z));

    // Solved place of piece n, and the outward side of each sticker name, in the wrap's frame.
    static Vector3 Home(int n) => new Vector3((n - 1) % 3 - 1, (n - 1) / 9 - 1, (n - 1) / 3 % 3 - 1);
    static readonly Dictionary<string, Vector3> Outward = new Dictionary<string, Vector3>
    {
        ["T"] = Vector3.up, ["Bt"] = -Vector3.up, ["F"] = -Vector3.forward,
        ["Bk"] = Vector3.forward, ["L"] = -Vector3.right, ["R"] = Vector3.right,
    };

    // Every piece (number, place) and sticker (piece, name, side it faces), read in the wrap's frame.
    static IEnumerable<(Transform t, Vector3 at)> Pieces() => Wrap.GetComponentsInChildren<Transform>()
        .Where(t => int.TryParse(t.name, out _)).Select(t => (t, Wrap.InverseTransformPoint(t.position)));
    static IEnumerable<(Transform t, Vector3 faces)> Stickers() => Wrap.GetComponentsInChildren<Transform>()
        .Where(t => t.gameObject.layer == 8).Select(t => (t, 2 * (Wrap.InverseTransformPoint(t.position) - Wrap.InverseTransformPoint(t.parent.position))));

    /// <summary>Each piece and sticker of the layer (pieces whose home lies in it) turned by q, the rest at home.</summary>
    static void AssertTurned(Quaternion q, Func<Vector3, bool> layer, string move)
    {
        foreach (var (t, p) in Pieces())
        {
            Vector3 home = Home(int.Parse(t.name));
            Assert.True(I(layer(home) ? q * home : home) == I(p), $"{move}: piece {t.name} at {p}");
        }
        foreach (var (t, n) in Stickers())
        {
            Vector3 home = Home(int.Parse(t.parent.name)), side = Outward[t.name];
            Assert.True(I(layer(home) ? q * side : side) == I(n), $"{move}: sticker {t.parent.name}/{t.name} faces {n}");
        }
    }

    [Fact]
    public void AnimatedRightTurnIsRecordedThenUndoneOnBothCubes()
    {
        foreach (bool learn in new[] { false, true })
        {
            var run = Open(learn);
            // The turn animates over several frames; a turn tapped meanwhile is dropped.
            run.Run("tap separateRotation.rjrotateRight", "tap separateRotation.rjrotateTop");
            Assert.Equal("RI", Undo);
            string turned = run.Run("frames 30", "show");
            Assert.Contains("undo: RI\n", turned);
            Assert.Contains("         Y Y B\n", turned);
            Assert.Contains("  O O O  B B W  R R R  Y G G\n", turned);
            Assert.Contains("         W W G\n", turned);
            HostRun.AssertTagsMatchPlaces();

            string undone = run.Run("tap separateRotation.rjundoFunction", "frames 30", "show");
            Assert.Contains("undo: \n", undone);
            Assert.EndsWith(Solved, undone);
            Assert.Contains("cube " + (learn ? "LearnCube" : "CubeWrap"), undone);
            HostRun.AssertTagsMatchPlaces();
            // Undo with an empty list does nothing.
            Assert.EndsWith(Solved, run.Run("tap separateRotation.rjundoFunction", "frames 30", "show"));
        }
    }

    [Fact]
    public void EachButtonTurnsItsNamedLayerAndFourQuarterTurnsAreTheIdentity()
    {
        // Button suffix, the turn's axis (outward normal of the face it follows) and the layers
        // it takes, as their place along that axis. A plain turn is clockwise seen from the axis.
        var moves = new (string name, Vector3 axis, int[] layers)[]
        {
            ("Right", Vector3.right, new[] { 1 }), ("Left", -Vector3.right, new[] { 1 }),
            ("Top", Vector3.up, new[] { 1 }), ("Bottom", -Vector3.up, new[] { 1 }),
            ("Front", -Vector3.forward, new[] { 1 }), ("Back", Vector3.forward, new[] { 1 }),
            ("M", -Vector3.right, new[] { 0 }), ("E", -Vector3.up, new[] { 0 }), ("S", -Vector3.forward, new[] { 0 }),
            ("_r", Vector3.right, new[] { 1, 0 }), ("_l", -Vector3.right, new[] { 1, 0 }),
            ("_t", Vector3.up, new[] { 1, 0 }), ("_d", -Vector3.up, new[] { 1, 0 }),
            ("_f", -Vector3.forward, new[] { 1, 0 }), ("_b", Vector3.forward, new[] { 1, 0 }),
            ("_X", Vector3.right, new[] { 1, 0, -1 }), ("_Y", Vector3.up, new[] { 1, 0, -1 }), ("_Z", -Vector3.forward, new[] { 1, 0, -1 }),
        };
        foreach (bool learn in new[] { false, true })
        {
            var run = Open(learn);
            foreach (var (name, axis, layers) in moves)
                foreach (string prime in new[] { "", "Prime" })
                {
                    string tap = "tap separateRotation.rjquickrotate" + name + prime;
                    run.Run("tap rjResetScript.rjReset", tap);
                    var q = Quaternion.AngleAxis(prime == "" ? 90 : -90, axis);
                    AssertTurned(q, p => layers.Contains(R(Vector3.Dot(p, axis))), name + prime);
                    HostRun.AssertTagsMatchPlaces();
                    run.Run(tap, tap, tap);
                    AssertTurned(Quaternion.identity, p => false, name + prime + " x4");
                    HostRun.AssertTagsMatchPlaces();
                    Assert.Equal(4, Turns.undostringList.Count);
                }
        }
    }

    [Fact]
    public void AlgorithmsPlayTheirMovesAndHintSetupsPlayTheInverse()
    {
        var run = Open(false);
        // R T R' T' is recorded as the inverse of each move; six times over it is the identity.
        run.Run("tap separateRotation.rjsexy");
        Assert.Equal("RI TI R T", Undo);
        for (int i = 0; i < 5; i++) run.Run("tap separateRotation.rjsexy");
        Assert.EndsWith(Solved, run.Run("show"));
        // Sune spells primes "RI", played and recorded as R'.
        run.Run("tap rjResetScript.rjReset", "tap separateRotation.rjSune");
        Assert.Equal("RI TI R TI RI TI TI R TI", Undo);
        for (int i = 0; i < 9; i++) run.Run("tap separateRotation.rjundoFunction", "frames 20");
        Assert.EndsWith(Solved, run.Run("show"));
        HostRun.AssertTagsMatchPlaces();

        // T d R T set up backwards as T' R' d' T', so undo (animated) replays T d R T to solved.
        run.Run("tap rjResetScript.rjReset", "tap separateRotation.rjtestforwork");
        Assert.Equal("T R d T", Undo);
        for (int i = 0; i < 4; i++) run.Run("tap separateRotation.rjundoFunction", "frames 20");
        Assert.EndsWith(Solved, run.Run("show"));

        // A hint set-up shows the hint, read before the sequence is reversed in place.
        run.Run("tap separateRotation.rjcross1");
        Assert.Equal("T' R' F R", Turns.hinttext.text);
        Turns.rjAlgorithmExecute("T' R' F R".Split(' '));
        Assert.EndsWith(Solved, run.Run("show"));
        HostRun.AssertTagsMatchPlaces();

        // The animated form plays one move every 0.25 s (15 frames); the first at once.
        run.Run("tap rjResetScript.rjReset");
        Turns.rjAlgorithmExecute_Normal(new[] { "R", "T", "R'", "T'" });
        Assert.Equal("RI", Undo);
        run.Run("frames 14");
        Assert.Equal("RI", Undo);
        run.Run("frames 2");
        Assert.Equal("RI TI", Undo);
        run.Run("frames 60");
        Assert.Equal("RI TI R T", Undo);
        HostRun.AssertTagsMatchPlaces();

        // Its reverse form plays the inverse turns backwards at the same pace: T' then R'.
        run.Run("tap rjResetScript.rjReset");
        Turns.rjAlgorithmReverseFixExecute_Normal(new[] { "R", "T" });
        run.Run("frames 30");
        Assert.Equal("T R", Undo);
    }

    [Fact]
    public void ShuffleScramblesUntilSwitchedOffResetBringsBackTheSolvedCubeAndQuitSavesHints()
    {
        var run = Open(false);
        var toggle = GameObject.Find("shuffletoggle").GetComponent<Toggle>();
        toggle.isOn = true;
        run.Run("tap separateRotation.toggleShuffle", "frames 240");
        Assert.False(GameObject.Find("PlayMenu").transform.Find("Resetbutton").gameObject.activeSelf);
        Assert.InRange(Turns.undostringList.Count, 12, 17);
        Assert.DoesNotContain(Solved, run.Run("show"));
        HostRun.AssertTagsMatchPlaces();

        toggle.isOn = false;
        run.Run("tap separateRotation.toggleShuffle", "frames 30");
        int turns = Turns.undostringList.Count;
        run.Run("frames 120");
        Assert.Equal(turns, Turns.undostringList.Count);
        Assert.True(GameObject.Find("Resetbutton").activeSelf && GameObject.Find("Backbutton").activeSelf);
        HostRun.AssertTagsMatchPlaces();

        string reset = run.Run("tap rjResetScript.rjReset", "tap rjColourControl.rjResetColor", "show");
        Assert.Contains("undo: \n", reset);
        Assert.EndsWith(Solved, reset);
        Assert.All(Pieces(), p => Assert.Equal(p.t.name, p.t.tag));
        Assert.True(Wrap.eulerAngles == new Vector3(344, 26, 355.5f));

        // Quit asks the player to end and saves the hint count.
        run.Run("tap separateRotation.rjQuit");
        Assert.True(Engine.QuitRequested);
        Assert.Contains("Hint=10", System.IO.File.ReadAllText("PlayerPrefs.txt"));
    }

    [Fact]
    public void StageCallsGreyAllButTheirPiecesOnTheLearnCube()
    {
        var run = Open(true);
        // Cross: the front-down edge (piece 2) and the centres keep their colours.
        string cross = run.Run("tap rjColourControl.rjCross", "show");
        Assert.EndsWith(
            "         . . .\n         . Y .\n         . . .\n" +
            "  . . .  . . .  . . .  . . .\n  . O .  . B .  . R .  . G .\n  . . .  . B .  . . .  . . .\n" +
            "         . W .\n         . W .\n         . . .\n", cross);
        // F2L: the cross, the centres and the front-right slot (3, 12) keep their colours.
        string f2l = run.Run("tap rjColourControl.rjf2l", "show");
        Assert.EndsWith(
            "  . . .  . . .  . . .  . . .\n  . O .  . B B  R R .  . G .\n  . O .  . B B  R R .  . G .\n" +
            "         . W W\n         W W W\n         . W .\n", f2l);
        // 2-look OLL step 1: the top corners are grey, the top edges keep yellow only.
        string oll = run.Run("tap rjColourControl.rj2lookoll1", "show");
        Assert.StartsWith("         . Y .\n         Y Y Y\n         . Y .\n  . . .  . . .  . . .  . . .\n  O O O  B B B  R R R  G G G\n",
            oll.Substring(oll.IndexOf("cube LearnCube:\n") + 16));
        // Colours go by the pieces' tags, so a turned cube is recoloured as solved by rjResetColor.
        run.Run("tap separateRotation.rjquickrotateRight", "tap rjResetScript.rjReset", "tap rjColourControl.rjResetColor");
        Assert.EndsWith(Solved, run.Run("show"));
    }
}
