/*
 * Checks four tool scripts through the scene host, using the printed `show` output and the
 * engine's component list. The OLL picture view test compares a face block read from the net
 * before and after `ImageHelpScript` runs. Each scene test starts its own `HostRun`, then scripts
 * are enabled or tweaked through `HostRun.Script<T>()` before frames are stepped. The phone-number
 * tests call the validator directly with `ref` text and caret, with no scene at all.
 */
using System.Linq;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using Xunit;

/// <summary>The tool scripts: OLL picture view, icon preview, text spawn sample, phone number check.</summary>
public class ToolTests
{
    // The 3x3 block of a face in the net `show` prints, from its top-left cell (net row, column).
    static string Face(string show, int row, int col)
    {
        // Net rows are the lines after the `cube ...` header. A cell's character index is 2 + 2c +
        // c/3: a two-space indent, two characters per sticker, and one extra space between faces.
        // For example, column 3 gives 2 + 6 + 1 = 9.
        string[] net = show.Split('\n').SkipWhile(l => !l.StartsWith("cube ")).Skip(1).ToArray();
        // The three rows are joined with "/", so a face reads like ".YY/YYY/.Y.".
        return string.Join("/", Enumerable.Range(row, 3).Select(r =>
            new string(Enumerable.Range(col, 3).Select(c => net[r][2 + c * 2 + c / 3]).ToArray())));
    }

    [Fact]
    public void ImageHelpScriptTurnsTheLearnCubeXPrimeAndGreysAllButTheTopStickers()
    {
        var run = new HostRun();
        string before = run.Run("tap F2LAlgs.rjButtonClickoll 1", "show");
        Assert.Contains("undo: \n", before);
        string after = run.Run("enable ImageHelpScript", "frames 2", "show");

        // Zeroed and turned X' once: the old top faces the camera.
        Assert.Contains("undo: X\n", after);
        Assert.Equal(Vector3.zero, Scene.LearnCube.transform.eulerAngles);
        // The block that was on top (net row 0) now sits in the front block (net row 3).
        Assert.Equal(Face(before, 0, 3), Face(after, 3, 3));
        Assert.Equal(".YY/YYY/.Y.", Face(after, 3, 3));

        // Layer 8 holds the sticker objects, as in the turn tests.
        var stickers = Scene.LearnCube.GetComponentsInChildren<Transform>().Where(t => t.gameObject.layer == 8).ToList();
        // The child named cube2 supplies the grey colour that every non-top sticker must match.
        Color cube2 = Scene.LearnCube.GetComponentsInChildren<Transform>().First(t => t.name == "cube2").GetComponent<Renderer>().material.color;
        Assert.All(stickers.Where(t => t.name != "T"), t => Assert.Equal(cube2, t.GetComponent<Renderer>().material.color));
        // The yellow top stickers that face the sides are drawn long and lifted.
        Assert.Equal(3, stickers.Count(t => t.name == "T" && t.localScale.x == 0.25f && t.localPosition.y == 1.55f));

        // An unknown script name is reported in the output, not thrown.
        Assert.Contains("cannot run 'enable Nope': no Nope in the scene", run.Run("enable Nope"));
    }

    [Fact]
    public void IconPreviewAddsOneChildImagePerSpriteAtLoad()
    {
        var run = new HostRun();
        Assert.Contains("made by IconPreview: icon0 icon1 icon2\n", run.Run("show"));
        var preview = HostRun.Script<IconPreview>();
        // Children follow the `icons` order, one sprite each.
        Assert.Equal(preview.icons, preview.transform.Cast<Transform>().Select(t => t.GetComponent<UnityEngine.UI.Image>().sprite));
    }

    [Fact]
    public void Benchmark03SpawnsTwelveTextMeshProObjectsWhenEnabled()
    {
        var run = new HostRun();
        // Nothing is spawned while the script is still disabled, even after a frame.
        Assert.Contains("made by Benchmark03: 0 text objects\n", run.Run("frames 1", "show"));
        string shown = run.Run("enable Benchmark03", "frames 1", "show");
        // The summary line adds one " @" per spawned object.
        Assert.Contains("made by Benchmark03: 12 text objects" + string.Concat(Enumerable.Repeat(" @", 12)) + "\n", shown);
        var texts = Engine.Components.OfType<TextMeshPro>().ToList();
        Assert.Equal(12, texts.Count);
        Assert.All(texts, t => Assert.Equal(new Color(1, 1, 0), t.color));
    }

    [Fact]
    public void Benchmark03WithAnotherSpawnTypeMakesTextMeshesDrawnWithTheFontsMaterial()
    {
        var run = new HostRun();
        var bench = HostRun.Script<Benchmark03>();
        // Set before enabling, so the spawn uses these values.
        bench.SpawnType = 1;
        bench.NumberOfNPC = 2;
        Assert.Contains("made by Benchmark03: 2 text objects @ @\n", run.Run("enable Benchmark03", "show"));
        var meshes = Engine.Components.OfType<TextMesh>().ToList();
        Assert.Equal(2, meshes.Count);
        // Same instance: every mesh renders with the font's own material, not a copy.
        Assert.All(meshes, m => Assert.Same(bench.TheFont.material, m.GetComponent<Renderer>().sharedMaterial));
        Assert.Empty(Engine.Components.OfType<TextMeshPro>());
    }

    [Fact]
    public void TheReadmePhoneNumberExampleFormatsTheDigitsAndRefusesALetter()
    {
        // The README example, as written there.
        var validator = new TMPro.TMP_PhoneNumberValidator();
        string text = "";
        int pos = 0;
        foreach (char ch in "1234567890") validator.Validate(ref text, ref pos, ch);
        Assert.Equal("(123) 456-7890", text);
        char refused = validator.Validate(ref text, ref pos, 'a'); // (char)0, text unchanged
        Assert.Equal((char)0, refused);
        Assert.Equal("(123) 456-7890", text);
    }

    [Fact]
    public void PhoneNumberValidatorAddsMissingSeparatorsAndStopsAtFourteenCharacters()
    {
        var validator = new TMP_PhoneNumberValidator();
        string text = "(123";
        int pos = 4;
        // The missing ") " is inserted before the digit, and the caret moves to the end (7).
        Assert.Equal('4', validator.Validate(ref text, ref pos, '4'));
        Assert.Equal(("(123) 4", 7), (text, pos));
        text = "(123) 456";
        // The caret starts at 7, and "-" goes in before the seventh digit, giving length 11.
        Assert.Equal('7', validator.Validate(ref text, ref pos, '7'));
        Assert.Equal(("(123) 456-7", 11), (text, pos));
        // Full: the digit is still returned, nothing is appended.
        text = "(123) 456-7890";
        Assert.Equal('1', validator.Validate(ref text, ref pos, '1'));
        Assert.Equal(("(123) 456-7890", 14), (text, pos));
        // Digits only: the characters just outside '0'..'9' are refused.
        Assert.Equal((char)0, validator.Validate(ref text, ref pos, '/'));
        Assert.Equal((char)0, validator.Validate(ref text, ref pos, ':'));
    }
}
