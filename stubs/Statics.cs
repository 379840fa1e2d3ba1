// Stand-in for Unity's static services: Application, PlayerPrefs (kept in a plain file), Random, Mathf, Time,
// Input and Debug, plus the inspector attributes. StandIn.Player drives the clock, levels and records.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using StandIn;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static void LoadLevel(int index) { Player.levelToLoad = index; }
        public static void OpenURL(string url) { Player.Urls.Add(url); }
    }

    /// <summary>Key/value store kept in a file: one line a key, "type key value", the value escaped.</summary>
    public static class PlayerPrefs
    {
        internal static Dictionary<string, object> values = new Dictionary<string, object>();
        internal static string path;

        public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static float GetFloat(string key) { return values.TryGetValue(key, out object v) && v is float f ? f : 0; }
        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static void DeleteKey(string key) { if (values.Remove(key)) Save(); }

        /// <summary>
        /// Every Set rewrites the whole file, whereas Unity writes to disk only on Save or on quit.
        /// </summary>
        static void Set(string key, object value) { values[key] = value; Save(); }

        internal static void Load(string file)
        {
            path = file;
            values = new Dictionary<string, object>();
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string key = Uri.UnescapeDataString(p[1]), text = Uri.UnescapeDataString(p[2]);
                values[key] = p[0] == "i" ? int.Parse(text, CultureInfo.InvariantCulture)
                    : p[0] == "f" ? float.Parse(text, CultureInfo.InvariantCulture) : (object)text;
            }
        }

        static void Save()
        {
            if (path == null) return;
            var lines = new List<string>();
            foreach (var kv in values)
            {
                string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                lines.Add(type + "\t" + Uri.EscapeDataString(kv.Key) + "\t"
                    + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
            }
            File.WriteAllLines(path, lines);
        }
    }

    public static class Random
    {
        internal static System.Random source = new System.Random();
        public static int Range(int min, int max) { return max <= min ? min : source.Next(min, max); }
        /// <summary>
        /// NextDouble is below 1, so max is never returned, unlike Unity's float Range, which
        /// includes max.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
    }

    public static class Mathf
    {
        public static float Max(float a, float b) { return Math.Max(a, b); }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; } = 0.02f;
    }

    public static class Input
    {
        /// <summary>
        /// Any button name is just looked up here, unlike Unity, which throws for a name the input
        /// settings do not define.
        /// </summary>
        public static bool GetButtonDown(string buttonName) { return Player.pressed.Contains(buttonName); }
    }

    public static class Debug
    {
        public static void Log(object message) { Player.Logs.Add(message == null ? "Null" : message.ToString()); }
    }

    public class SerializeField : Attribute { }
    public class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }
}

namespace UnityEngine.Rendering
{
    // atira.cs names this namespace in a using directive and uses nothing in it; a namespace exists
    // for another assembly only through a type, so this one holds an empty internal type.
    internal static class NamespaceMarker { }
}
