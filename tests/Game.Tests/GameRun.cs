using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the game, as the start runs it: a fresh temporary save folder, the game's static
/// state as at a new start, scene 0 loaded, then typed commands.
/// </summary>
public sealed class GameRun : IDisposable
{
    public readonly string Folder;
    public readonly StringWriter Output = new StringWriter();

    public GameRun(bool boot = true)
    {
        Folder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        if (boot) Boot();
    }

    /// <summary>A new start of the program on this save folder: the game's statics as the runtime first makes them.</summary>
    public void Boot()
    {
        ResetStatics(typeof(GameManager).Assembly);
        Player.Log = Output;
        Program.Boot(Folder);
    }

    static List<(FieldInfo field, object value)> pristine;

    /// <summary>Every static field of the game back to the value its type's initialiser gave it (arrays copied anew).</summary>
    static void ResetStatics(Assembly assembly)
    {
        if (pristine == null)
        {
            pristine = new List<(FieldInfo, object)>();
            foreach (var type in assembly.GetTypes())
            {
                if (type.IsGenericTypeDefinition) continue;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsLiteral && !f.IsInitOnly) pristine.Add((f, Copy(f.GetValue(null))));
            }
        }
        foreach (var (field, value) in pristine) field.SetValue(null, Copy(value));
    }

    static object Copy(object value)
    {
        if (value is not Array array) return value;
        var copy = (Array)array.Clone();
        for (int i = 0; i < copy.Length && copy.Rank == 1; i++)
            if (copy.GetValue(i) is Array inner) copy.SetValue(Copy(inner), i);
        return copy;
    }

    public void Do(params string[] commands)
    {
        foreach (var c in commands) Program.Execute(c, Output);
    }

    public void Wait(float seconds) => Player.Wait(seconds);

    /// <summary>Runs frames until the condition holds; fails after the given game time.</summary>
    public void WaitFor(Func<bool> condition, float seconds = 10, string what = "condition")
    {
        for (int i = 0; i < seconds * 60 && !condition(); i++) Player.Frame();
        Assert.True(condition(), $"{what} not reached in {seconds} s");
    }

    public void Click(GameObject go) => Player.Click(go.transform.localPosition.x, go.transform.localPosition.y);
    public void Click(float x, float y) => Player.Click(x, y);

    /// <summary>Active scene objects whose name starts with the prefix.</summary>
    public List<GameObject> Objects(string prefix) => Player.Find(go => go.name.StartsWith(prefix, StringComparison.Ordinal));
    public GameObject Object(string prefix) => Objects(prefix).FirstOrDefault();

    /// <summary>The strings of every shown Text.</summary>
    public List<string> Texts() => Player.Find(go => true).SelectMany(go => go.GetComponentsInChildren<Text>())
        .Where(t => !string.IsNullOrWhiteSpace(t.text) && t.color.a > 0).Select(t => t.text).ToList();

    public bool Shows(string part) => Texts().Any(t => t.Contains(part));

    public string PlayerFile(int n) => File.ReadAllText(Path.Combine(Folder, $"Player{n}.text"));

    public void Dispose()
    {
        Player.Reset();
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
