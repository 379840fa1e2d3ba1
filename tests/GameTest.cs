using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as a fresh run of the game: statics as at launch, an empty scene, its own prefs file.</summary>
public abstract class GameTest : IDisposable
{
    readonly string prefs = Path.GetTempFileName();
    static readonly List<(FieldInfo field, object value)> launch = new List<(FieldInfo, object)>();

    static GameTest()
    {
        foreach (Type t in Scene.Game.GetTypes())
        {
            RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly) launch.Add((f, Copy(f.GetValue(null))));
        }
    }

    static object Copy(object value) { return value is Array a ? a.Clone() : value; }

    protected GameTest()
    {
        foreach (var (field, value) in launch) field.SetValue(null, Copy(value));
        Player.Reset(prefs, 0, seed: 1);
    }

    protected static void Level(int level) { Application.LoadLevel(level); Player.Frame(); }
    protected static int Int(string key) { return PlayerPrefs.GetInt(key); }
    protected static int Count(string name) { return Player.Objects.FindAll(go => go.name == name).Count; }

    /// <summary>An object with the given tag and components kept out of the scene, as a prefab.</summary>
    protected static GameObject Prefab(string name, string tag, params Type[] components)
    {
        GameObject go = Scene.Create(name, components);
        go.tag = tag;
        Player.MakePrefab(go);
        return go;
    }

    public void Dispose()
    {
        File.Delete(prefs);
        Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
    }
}
