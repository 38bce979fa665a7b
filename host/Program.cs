// The start: does the engine player's part. It registers and loads the one scene, runs the first
// frame, then reads one command a line from standard input (see README.md) and runs at least one
// frame after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        var host = new Commands(Console.Out);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
            host.Run(line);
    }
}

/// <summary>The host's commands, on the scene it loads. Tests drive the program through this class.</summary>
public class Commands
{
    const int DragSteps = 10;
    readonly TextWriter output;

    public Commands(TextWriter output)
    {
        this.output = output;
        Engine.RegisterScene("Play", Scene.Build);
        Engine.LoadScene();
        Engine.Frame();
    }

    public void Run(string line)
    {
        string[] a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (a.Length == 0 || a[0].StartsWith("#")) return;
        try
        {
            switch (a[0])
            {
                case "tap": Tap(a[1], a.Length > 2 ? a[2] : null); break;
                case "key": Key(Enum.Parse<KeyCode>(a[1])); return;
                case "touch": Touch(P(a, 1), P(a, 3)); return;
                case "mouse": Mouse(P(a, 1), P(a, 3), a.Length > 5 && a[5] == "right" ? 1 : 0); return;
                case "where": output.WriteLine(Where(a[1], a[2])); break;
                case "frames": Frames(int.Parse(a[1])); return;
                case "enable": Find(a[1]).enabled = true; break;
                case "buy": Buy(a[1]); break;
                case "show": output.Write(Show()); break;
                default: output.WriteLine("unknown command: " + a[0]); return;
            }
        }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is InvalidOperationException)
        {
            output.WriteLine("cannot run '" + line + "': " + e.Message);
        }
        GameObject canvas = Scene.Canvas;
        Engine.Frame();
        if (Scene.Canvas != canvas) Engine.Frame();   // a scene load ends the frame: run the new scene's first one, as at the start
    }

    static Vector3 P(string[] a, int i) => new Vector3(float.Parse(a[i]), float.Parse(a[i + 1]), 0f);

    public void Frames(int n)
    {
        for (int i = 0; i < n && !Engine.QuitRequested; i++) Engine.Frame();
    }

    /// <summary>The placed script of that class: an active one first, else any (enabled or not).</summary>
    static MonoBehaviour Find(string className)
    {
        var all = Engine.Components.OfType<MonoBehaviour>().Where(c => c.GetType().Name == className).ToList();
        return all.FirstOrDefault(c => c.gameObject.activeInHierarchy) ?? all.FirstOrDefault()
            ?? throw new ArgumentException("no " + className + " in the scene");
    }

    /// <summary>Presses a button wired to Class.method; name is the pressed button, or parent/name.</summary>
    public void Tap(string handler, string pressed)
    {
        string[] h = handler.Split('.');
        MonoBehaviour target = Find(h[0]);
        MethodInfo m = target.GetType().GetMethod(h[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
            ?? throw new ArgumentException("no handler " + handler);
        GameObject button = pressed == null ? null : Button(pressed);
        Toggle toggle = button?.GetComponent<Toggle>();
        if (toggle != null) toggle.isOn = !toggle.isOn;   // a click on a toggle flips it before its handler runs
        EventSystem.current.SetSelectedGameObject(button);
        try { m.Invoke(target, null); }
        catch (TargetInvocationException e) { Engine.Report(e.InnerException); }
    }

    // The button or toggle named so in the scene (under the named parent, if one is given); else a plain one,
    // under a plain parent "Buttons" when none is named (the scripts read the parent's name too).
    static GameObject Button(string path)
    {
        string[] p = path.Split('/');
        GameObject found = Engine.Objects.FirstOrDefault(o => o.name == p[^1] && (o.GetComponent<Button>() != null || o.GetComponent<Toggle>() != null) &&
            (p.Length == 1 || o.transform.parent != null && o.transform.parent.name == p[0]));
        if (found != null) return found;
        var button = new GameObject(p[^1]);
        button.transform.SetParent(new GameObject(p.Length > 1 ? p[0] : "Buttons").transform);
        return button;
    }

    public void Key(KeyCode k)
    {
        Input.SetKey(k, true);
        Engine.Frame();
        Input.SetKey(k, false);
        Engine.Frame();
    }

    /// <summary>One finger: down at from, moved to to over several frames, lifted.</summary>
    public void Touch(Vector3 from, Vector3 to)
    {
        Vector2 last = from;
        Input.SetTouches(new UnityEngine.Touch { position = from, phase = TouchPhase.Began });
        Engine.Frame();
        for (int i = 1; i <= DragSteps; i++)
        {
            Vector2 p = from + (to - from) * ((float)i / DragSteps);
            Input.SetTouches(new UnityEngine.Touch { position = p, deltaPosition = p - last, phase = TouchPhase.Moved });
            last = p;
            Engine.Frame();
        }
        Input.SetTouches(new UnityEngine.Touch { position = to, phase = TouchPhase.Ended });
        Engine.Frame();
    }

    /// <summary>A drag with the left (0) or right (1) mouse button.</summary>
    public void Mouse(Vector3 from, Vector3 to, int button)
    {
        Input.SetMouse(from, -1, false);
        Engine.Frame();
        Input.SetMouse(from, button, true);
        Engine.Frame();
        for (int i = 1; i <= DragSteps; i++)
        {
            Input.SetMouse(from + (to - from) * ((float)i / DragSteps), -1, false);
            Engine.Frame();
        }
        Input.SetMouse(to, button, false);
        Engine.Frame();
    }

    /// <summary>The screen point of a sticker's centre on the shown cube, e.g. Where("19", "T").</summary>
    public static string Where(string piece, string sticker)
    {
        Transform s = GameObject.Find(piece)?.transform.Find(sticker) ?? throw new ArgumentException("no sticker " + piece + " " + sticker);
        Vector3 p = Camera.main.WorldToScreenPoint(s.position);
        return $"{p.x:0} {p.y:0}";
    }

    public void Buy(string productId)
    {
        var store = (IAP_Purchase_Handling)Find(nameof(IAP_Purchase_Handling));
        Store.Purchase(productId, store.OnPurchaseFailed);
    }

    /// <summary>The screen: the active panels, each shown text, the undo list, what the tool objects made and the shown cube as a net.</summary>
    public static string Show()
    {
        var s = new StringBuilder();
        Transform canvas = Scene.Canvas.transform;
        s.AppendLine("panels: " + string.Join(", ", canvas.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name)));
        foreach (Text t in canvas.GetComponentsInChildren<Text>().Where(t => t.text != ""))
            s.AppendLine("text " + t.name + ": " + t.text.Replace("\n", " / "));
        s.AppendLine("undo: " + string.Join(" ", ((separateRotation)Find(nameof(separateRotation))).undostringList));
        // What the tool objects made: IconPreview's child images, and the root text objects Benchmark03
        // spawns (nothing else makes a TextMeshPro or TextMesh).
        s.AppendLine("made by IconPreview: " + string.Join(" ", Find(nameof(IconPreview)).transform.Cast<Transform>().Select(t => t.name)));
        var texts = Engine.Components.Where(c => c is TMPro.TextMeshPro || c is TextMesh).Select(c => c is TextMesh m ? m.text : ((TMPro.TextMeshPro)c).text).ToList();
        s.AppendLine($"made by Benchmark03: {texts.Count} text objects {string.Join(" ", texts)}".TrimEnd());
        GameObject wrap = GameObject.FindWithTag("wrap");
        if (wrap == null) s.AppendLine("cube: hidden");
        else s.Append("cube " + wrap.name + ":\n" + Net(wrap.transform));
        return s.ToString();
    }

    /// <summary>
    /// The cube's stickers as an unfolded net in the wrap's frame, Front toward the camera:
    /// Up above Front, Down below, then Left, Front, Right, Back in a row.
    /// </summary>
    public static string Net(Transform wrap)
    {
        var grid = new char[9, 12];
        for (int r = 0; r < 9; r++) for (int c = 0; c < 12; c++) grid[r, c] = ' ';
        var letters = new Dictionary<string, char> { ["white"] = 'W', ["yellow"] = 'Y', ["blue"] = 'B', ["green"] = 'G', ["orange"] = 'O', ["red"] = 'R' };
        var palette = Engine.Objects.Where(o => letters.ContainsKey(o.name) && o.GetComponent<Renderer>() != null)
            .Select(o => (letters[o.name], o.GetComponent<Renderer>().material.color)).ToList();
        foreach (Transform st in wrap.GetComponentsInChildren<Transform>().Where(t => t.gameObject.layer == 8))
        {
            Vector3 p = wrap.InverseTransformPoint(st.position);
            Vector3 n = p - wrap.InverseTransformPoint(st.parent.position);
            int x = R(p.x), y = R(p.y), z = R(p.z);
            (int row, int col) at =
                Math.Abs(n.y) > 0.25f ? (n.y > 0 ? (1 - z, 4 + x) : (7 + z, 4 + x)) :
                Math.Abs(n.x) > 0.25f ? (n.x > 0 ? (4 - y, 7 + z) : (4 - y, 1 - z)) :
                n.z < 0 ? (4 - y, 4 + x) : (4 - y, 10 - x);
            Color c = st.GetComponent<Renderer>().material.color;
            var near = palette.Where(e => Dist(e.Item2, c) < 0.01f).Select(e => e.Item1);
            grid[at.row, at.col] = near.Any() ? near.First() : '.';
        }
        var s = new StringBuilder();
        for (int r = 0; r < 9; r++)
        {
            var line = new StringBuilder();
            for (int c = 0; c < 12; c++) line.Append(grid[r, c]).Append(c % 3 == 2 ? "  " : " ");
            s.AppendLine("  " + line.ToString().TrimEnd());
        }
        return s.ToString();
    }

    static int R(float v) => (int)Math.Round(v);
    static float Dist(Color a, Color b) => (a.r - b.r) * (a.r - b.r) + (a.g - b.g) * (a.g - b.g) + (a.b - b.b) * (a.b - b.b);
}
