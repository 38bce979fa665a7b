using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh start of the program, as `dotnet run --project host` makes it, in its own empty working
/// directory (where PlayerPrefs keeps its file). Run feeds command lines and returns what they printed.
/// </summary>
public class HostRun
{
    readonly StringWriter output = new StringWriter();
    public readonly Commands Host;

    public HostRun(string directory = null)
    {
        Directory.SetCurrentDirectory(directory ?? Directory.CreateTempSubdirectory("cubehost").FullName);
        Engine.Errors.Clear();
        Host = new Commands(output);
    }

    public string Run(params string[] lines)
    {
        output.GetStringBuilder().Clear();
        foreach (var l in lines) Host.Run(l);
        Assert.Empty(Engine.Errors.Select(e => e.ToString()));
        return output.ToString();
    }

    public static T Script<T>() where T : Component =>
        Engine.Components.OfType<T>().FirstOrDefault(c => c.gameObject.activeInHierarchy) ?? Engine.Components.OfType<T>().First();

    /// <summary>
    /// The rule the app rests on, read in the shown wrap's frame: each piece's tag is the slot
    /// it sits in, each sticker's tag the side it faces.
    /// </summary>
    public static void AssertTagsMatchPlaces()
    {
        var wrong = new List<string>();
        Transform wrap = GameObject.FindWithTag("wrap").transform;
        foreach (Transform t in wrap.GetComponentsInChildren<Transform>())
        {
            Vector3 p = wrap.InverseTransformPoint(t.position);
            if (int.TryParse(t.name, out _))
            {
                int slot = 1 + (Round(p.x) + 1) + 3 * (Round(p.z) + 1) + 9 * (Round(p.y) + 1);
                if (t.tag != slot.ToString()) wrong.Add($"piece {t.name} tagged {t.tag} sits in {slot}");
            }
            if (t.gameObject.layer == 8)
            {
                Vector3 n = p - wrap.InverseTransformPoint(t.parent.position);
                string side = Math.Abs(n.y) > 0.25f ? (n.y > 0 ? "Top" : "Bottom")
                    : Math.Abs(n.x) > 0.25f ? (n.x > 0 ? "Right" : "Left")
                    : n.z > 0 ? "Back" : "Front";
                if (t.tag != side) wrong.Add($"sticker {t.parent.name}/{t.name} tagged {t.tag} faces {side}");
            }
        }
        Assert.Empty(wrong);
    }

    static int Round(float v) => (int)Math.Round(v);
}
