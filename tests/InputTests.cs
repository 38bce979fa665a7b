using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Turning by touch, mouse and keys; the whole-cube drag and its realign.</summary>
public class InputTests
{
    // Net rows Left, Front, Right, Back of the solved cube, and of the cube after a half turn about y.
    const string SolvedRow = "O O O  B B B  R R R  G G G", HalfTurnedRow = "R R R  G G G  O O O  B B B";

    static HostRun Play()
    {
        var run = new HostRun();
        run.Run("tap CallbackScripts.rjonclickPlay");
        return run;
    }

    static string At(HostRun run, string piece, string sticker) => run.Run($"where {piece} {sticker}").Trim();
    static Transform Wrap => GameObject.FindWithTag("wrap").transform;
    static string Undo => string.Join(" ", HostRun.Script<separateRotation>().undostringList);

    [Fact]
    public void TouchSwipeOnAStickerTurnsTheLayerItRunsAlong()
    {
        var run = Play();
        Assert.Equal("260 424", At(run, "19", "T"));
        run.Run($"touch {At(run, "19", "T")} {At(run, "20", "T")}", "frames 20");
        Assert.Equal("FI", Undo);
        // Front turned clockwise: Up's front row now shows Left's orange, Right's left column Up's yellow.
        Assert.Contains("O O W  B B B  Y R R  G G G", run.Run("show"));
        HostRun.AssertTagsMatchPlaces();

        run = Play();
        run.Run($"touch {At(run, "19", "T")} {At(run, "22", "T")}", "frames 20");
        Assert.Equal("L", Undo);
        HostRun.AssertTagsMatchPlaces();
    }

    [Fact]
    public void TouchDragOffTheCubeTurnsTheWholeCubeThenButtonsStillTurnTheirLayer()
    {
        var run = Play();
        run.Run("touch 50 300 350 300", "frames 5");   // 300 pixels: half a turn about the screen's y
        Assert.Contains(HalfTurnedRow, run.Run("show"));
        HostRun.AssertTagsMatchPlaces();
        run.Run("tap separateRotation.rjquickrotateRight", "frames 20");
        Assert.Equal("RI", Undo);
        // The Right face (now orange) turned: Front's right column shows Down's white.
        Assert.Contains("R R R  G G W  O O O  Y B B", run.Run("show"));
        HostRun.AssertTagsMatchPlaces();
    }

    [Fact]
    public void TouchSwipeTurnsOneLayerOnlyAndShortOrToggledOffMovesDoNothing()
    {
        var run = Play();
        // A swipe across the whole top row turns one layer, once.
        run.Run($"touch {At(run, "19", "T")} {At(run, "21", "T")}", "frames 20");
        Assert.Equal("FI", Undo);

        // Shorter than minSwipeDist (20 pixels): no turn.
        run = Play();
        run.Run("touch 260 424 270 424", "frames 20");
        Assert.Equal("", Undo);
        Assert.Contains(SolvedRow, run.Run("show"));

        // With the cube-rotation toggle on, an off-cube drag leaves the cube as it was; a swipe on
        // a sticker still turns its layer.
        Quaternion before = Wrap.rotation;
        run.Run("tap CallbackScripts.settingCuberotToggleCB", "touch 50 300 350 300", "frames 5");
        Assert.True(Wrap.rotation == before);
        Assert.Contains(SolvedRow, run.Run("show"));
        run.Run($"touch {At(run, "19", "T")} {At(run, "20", "T")}", "frames 20");
        Assert.Equal("FI", Undo);
    }

    [Fact]
    public void MouseDragFromAStickerTurnsALayerAndFromOffTheCubeTurnsOrRollsIt()
    {
        var run = Play();
        run.Run($"mouse {At(run, "19", "T")} {At(run, "20", "T")}", "frames 20");
        Assert.Equal("FI", Undo);
        HostRun.AssertTagsMatchPlaces();

        run = Play();
        run.Run($"mouse {At(run, "19", "T")} {At(run, "22", "T")}", "frames 20");
        Assert.Equal("L", Undo);

        run = Play();
        run.Run("mouse 50 300 350 300");   // left drag off the cube: half a turn about y
        Assert.Contains(HalfTurnedRow, run.Run("show"));
        HostRun.AssertTagsMatchPlaces();
        run.Run("mouse 700 50 700 350 right");   // right drag up: half a roll about the view axis
        string rolled = run.Run("show");
        Assert.Contains("cube CubeWrap:\n         W W W", rolled);
        Assert.Contains("O O O  G G G  R R R  B B B", rolled);
        HostRun.AssertTagsMatchPlaces();

        // With the toggle on, neither drag moves the cube.
        Quaternion before = Wrap.rotation;
        run.Run("tap CallbackScripts.settingCuberotToggleCB", "mouse 50 300 350 300", "mouse 700 50 700 350 right");
        Assert.True(Wrap.rotation == before);
        Assert.Equal("", Undo);
    }

    [Fact]
    public void KeysTurnTheirLayersOnlyWhileThePlayCubeIsShown()
    {
        var run = new HostRun();
        run.Run("key R", "frames 20", "tap CallbackScripts.rjonclickPlay");
        Assert.Contains(SolvedRow, run.Run("show"));

        run.Run("key R", "frames 20");
        Assert.Contains("O O O  B B W  R R R  Y G G", run.Run("show"));
        HostRun.AssertTagsMatchPlaces();
        run.Run("key F", "frames 20");
        Assert.Contains("O O G  W W W  B R R  Y G G", run.Run("show"));
        HostRun.AssertTagsMatchPlaces();
        Assert.Equal("", Undo);   // key turns are not recorded for undo
    }

    [Fact]
    public void RealignRelabelsOncePerWholeQuarterTurnAndRewritesTheUndoList()
    {
        // The wrap starts at euler y 26: a 30 degree drag to the right (y 356) stays below the band.
        var run = Play();
        run.Run("tap separateRotation.rjquickrotateRight", "frames 20", "touch 50 300 100 300", "frames 5");
        Assert.Equal(356f, Wrap.eulerAngles.y, 2);
        Assert.True(Wrap.Find("RubikCube").localRotation == Quaternion.identity);
        Assert.Equal("RI", Undo);
        HostRun.AssertTagsMatchPlaces();

        // 30 degrees to the left (y 56) crosses 45: one quarter turn is relabelled, the holder is
        // turned back by 90 while the cube keeps its pose, and the undo entry follows the Right
        // face to the front.
        run = Play();
        run.Run("tap separateRotation.rjquickrotateRight", "frames 20");
        Quaternion pose = Wrap.Find("RubikCube").rotation;
        run.Run("touch 100 300 50 300", "frames 5");
        Assert.True(Wrap.rotation == Quaternion.Euler(0, 30, 0) * Quaternion.Euler(-16, 26, -4.5f) * Quaternion.Euler(0, -90, 0));
        Assert.True(Wrap.Find("RubikCube").localRotation == Quaternion.Euler(0, 90, 0));
        Assert.True(Wrap.Find("RubikCube").rotation == Quaternion.Euler(0, 30, 0) * pose);
        Assert.Equal("F'", Undo);
        HostRun.AssertTagsMatchPlaces();
        // Undo plays the rewritten entry on the face the Right layer now is: the cube is solved.
        run.Run("tap separateRotation.rjundoFunction", "frames 20");
        Assert.Equal("", Undo);
        Assert.Contains("B B B  R R R  G G G  O O O", run.Run("show"));
        HostRun.AssertTagsMatchPlaces();
    }
}
