// The host example: starts the player at a level, builds the objects named on the command line, sends
// clicks, touches and frames, then prints what changed. See README.md for the command line.
using System;
using System.Collections.Generic;
using System.Globalization;
using StandIn;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int level = 0, seed = 0;
        bool seeded = false;
        string prefs = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
        var steps = new List<string>(args);
        // The first pass pulls --level, --prefs and --seed out of the list along with their
        // values, because Player.Reset must run before any object is built. For example, [--obj,
        // a, --level, 3] becomes [--obj, a] with level 3. An option in the last place has no
        // value, so it is left for the second pass.
        for (int i = 0; i + 1 < steps.Count; i++)
        {
            if (steps[i] == "--level") level = int.Parse(steps[i + 1]);
            else if (steps[i] == "--prefs") prefs = steps[i + 1];
            else if (steps[i] == "--seed") { seed = int.Parse(steps[i + 1]); seeded = true; }
            else continue;
            // i-- puts the index back, and the loop's i++ then returns it to the same place, which
            // now holds the argument that followed the removed pair.
            steps.RemoveRange(i--, 2);
        }
        Player.Reset(prefs, level, seeded ? seed : null);
        var before = new Dictionary<string, object>();
        var built = new List<GameObject>();
        GameObject current = null;
        bool filled = false;
        for (int i = 0; i < steps.Count; i++)
        {
            string s = steps[i];
            // Next moves the shared loop index forward, so the argument it returns is consumed and
            // is not read again as an option.
            string Next() { return steps[++i]; }
            if (s == "--obj")
            {
                // The spec has the form name or name:Type1,Type2, and each type name is looked up
                // through Scene.FindType.
                string[] spec = Next().Split(':');
                var types = new List<Type>();
                if (spec.Length > 1) foreach (string t in spec[1].Split(',')) types.Add(Scene.FindType(t));
                built.Add(current = Scene.Object(spec[0], types.ToArray()));
                continue;
            }
            // --tag, --parent and bare key=value arguments act on the object from the most recent
            // --obj.
            if (s == "--tag") { current.tag = Next(); continue; }
            if (s == "--parent") { current.transform.parent = Find(Next()).transform; continue; }
            if (s == "--prefab") { Player.MakePrefab(Find(Next())); continue; }
            if (s == "--set") { var kv = Split(Next()); Scene.SetStatic(kv[0], kv[1]); continue; }
            if (s == "--pref") { var kv = Split(Next()); Scene.SetPref(kv[0], kv[1]); continue; }
            if (!s.StartsWith("--")) { var kv = Split(s); Scene.Set(current, kv[0], kv[1]); continue; }
            // The first input or time option fills every built object and takes a snapshot of the
            // prefs, so the report shows only the changes the run made. If no such option appears,
            // nothing is filled, before stays empty and every pref prints as changed from (unset).
            if (!filled)
            {
                foreach (GameObject go in built) Scene.Fill(go);
                foreach (var kv in Player.Prefs) before[kv.Key] = kv.Value;
                filled = true;
            }
            if (s == "--click") Player.Click(Find(Next()));
            else if (s == "--down") Player.Down(Find(Next()));
            else if (s == "--up") Player.Up(Find(Next()));
            else if (s == "--touch") Player.Touch(Find(Next()), Array.ConvertAll(Next().Split(','), Find));
            else if (s == "--press") Player.Press(Next());
            else if (s == "--frames") Player.Frames(int.Parse(Next()));
            else if (s == "--seconds") Player.Seconds(float.Parse(Next(), CultureInfo.InvariantCulture));
            else throw new ArgumentException("unknown option " + s);
        }
        Console.WriteLine("PlayerPrefs changed:");
        foreach (var kv in Player.Prefs)
        {
            // A key that did not exist in the snapshot leaves old null, which Show prints as
            // (unset).
            before.TryGetValue(kv.Key, out object old);
            if (!Equals(old, kv.Value)) Console.WriteLine("  " + kv.Key + ": " + Show(old) + " -> " + Show(kv.Value));
        }
        foreach (var kv in before) if (!Player.Prefs.ContainsKey(kv.Key)) Console.WriteLine("  " + kv.Key + ": " + Show(kv.Value) + " -> (deleted)");
        Console.WriteLine("Loaded level: " + Application.loadedLevel);
        foreach (string url in Player.Urls) Console.WriteLine("URL opened: " + url);
        foreach (string ad in Player.Ads) Console.WriteLine("Ad asked for: " + ad);
        Console.WriteLine("Debug.Log:");
        foreach (string line in Player.Logs) Console.WriteLine("  " + line);
        // The exit code is 1 when any script exception was recorded during the run.
        return Player.Errors.Count == 0 ? 0 : 1;
    }

    /// <summary>
    /// The text is split at the first '=' only, so a value may itself contain '='. Text with no '='
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    static string[] Split(string kv) { int eq = kv.IndexOf('='); return new[] { kv.Substring(0, eq), kv.Substring(eq + 1) }; }
    static string Show(object v) { return v == null ? "(unset)" : v is string ? "\"" + v + "\"" : Convert.ToString(v, CultureInfo.InvariantCulture); }
    /// <summary>
    /// Find throws instead of returning null, so a misspelt name stops the run with the name in the
    /// message.
    /// </summary>
    static GameObject Find(string name) { return GameObject.Find(name) ?? throw new ArgumentException("no object " + name); }
}
