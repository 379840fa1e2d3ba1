using System;
using System.IO;
using System.Reflection;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as a fresh run of the game: statics as at launch, an empty scene, its own prefs file.</summary>
public abstract class GameTest : IDisposable
{
    readonly string prefs = Path.GetTempFileName();

    protected GameTest()
    {
        foreach (Type t in Scene.Game.GetTypes())
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            t.TypeInitializer?.Invoke(null, null);
        }
        Player.Reset(prefs, 0, seed: 1);
    }

    protected static void Level(int level) { Application.LoadLevel(level); Player.Frame(); }
    protected static int Int(string key) { return PlayerPrefs.GetInt(key); }

    public void Dispose()
    {
        File.Delete(prefs);
        Assert.Empty(Player.Errors);
    }
}
