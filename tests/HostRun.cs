using System;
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
}
