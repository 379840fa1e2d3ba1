// What a Unity scene gives the scripts: objects with a sprite's parts (SpriteRenderer, AudioSource) and the
// named components, public fields set as the inspector would, unset object references filled with
// blank placeholders (art and prefabs), and statics set by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using StandIn;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Scene
{
    public static readonly Assembly Game = typeof(main).Assembly;

    public static Type FindType(string name)
    {
        return Game.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name)
            ?? typeof(GameObject).Assembly.GetType("UnityEngine.UI." + name) ?? throw new ArgumentException("no component " + name);
    }

    /// <summary>A new scene object with a sprite's parts and the given components; unset references not yet filled.</summary>
    public static GameObject Object(string name, params Type[] components)
    {
        var go = Player.NewObject(name);
        foreach (Type t in new[] { typeof(SpriteRenderer), typeof(AudioSource) }) Player.Add(go, t);
        foreach (Type t in components) if (t != typeof(SpriteRenderer) && t != typeof(AudioSource)) Player.Add(go, t);
        return go;
    }

    /// <summary>A scene object whose unset references already hold placeholders.</summary>
    public static GameObject Create(string name, params Type[] components)
    {
        GameObject go = Object(name, components);
        Fill(go);
        return go;
    }

    public static T Create<T>(string name = null) where T : Component
    {
        return Create(name ?? typeof(T).Name, typeof(T)).GetComponent<T>();
    }

    /// <summary>Gives each unset object reference (and string) of the object's scripts a blank placeholder, as a scene holds.</summary>
    public static void Fill(GameObject go)
    {
        foreach (Component c in Player.Components(go))
            foreach (FieldInfo f in Fields(c.GetType()))
                if (f.GetValue(c) == null) f.SetValue(c, Placeholder(f.FieldType, f.Name, 0));
    }

    static IEnumerable<FieldInfo> Fields(Type type)
    {
        for (Type t = type; t != null && t.Assembly == Game; t = t.BaseType)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField))))
                    yield return f;
    }

    static object Placeholder(Type type, string name, int count)
    {
        if (type == typeof(string)) return "";
        if (type.IsArray)
        {
            Array a = Array.CreateInstance(type.GetElementType(), count);
            for (int i = 0; i < count; i++) a.SetValue(Placeholder(type.GetElementType(), name + i, 0), i);
            return a;
        }
        if (type == typeof(GameObject)) return Object(name);
        if (typeof(Component).IsAssignableFrom(type)) return Object(name, type).GetComponent(type);
        if (typeof(Object).IsAssignableFrom(type)) { var o = (Object)Activator.CreateInstance(type); o.name = name; return o; }
        return null;
    }

    /// <summary>Sets a field of one of the object's components from text: a number, true/false, text, @object, an array's length or @A,@B.</summary>
    public static void Set(GameObject go, string field, string text)
    {
        foreach (Component c in Player.Components(go))
            foreach (FieldInfo f in Fields(c.GetType()))
                if (f.Name == field) { f.SetValue(c, Parse(f.FieldType, text, field)); return; }
        throw new ArgumentException(go.name + " has no field " + field);
    }

    /// <summary>Sets a static field, given as Class.field.</summary>
    public static void SetStatic(string target, string text)
    {
        int dot = target.LastIndexOf('.');
        FieldInfo f = FindType(target.Substring(0, dot)).GetField(target.Substring(dot + 1), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            ?? throw new ArgumentException("no static " + target);
        f.SetValue(null, Parse(f.FieldType, text, f.Name));
    }

    public static object Parse(Type type, string text, string name)
    {
        if (type.IsArray && text.StartsWith("@"))
        {
            string[] items = text.Split(',');
            Array a = Array.CreateInstance(type.GetElementType(), items.Length);
            for (int i = 0; i < items.Length; i++) a.SetValue(Parse(type.GetElementType(), items[i], name), i);
            return a;
        }
        if (type.IsArray) return Placeholder(type, name, int.Parse(text));
        if (typeof(Object).IsAssignableFrom(type))
        {
            GameObject go = GameObject.Find(text.TrimStart('@')) ?? throw new ArgumentException("no object " + text);
            return type == typeof(GameObject) ? go : go.GetComponent(type);
        }
        if (type.IsEnum) return Enum.Parse(type, text);
        return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    /// <summary>A PlayerPrefs value from text: an int, a float when it has a point, else a string.</summary>
    public static void SetPref(string key, string text)
    {
        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) PlayerPrefs.SetInt(key, i);
        else if (text.Contains('.') && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) PlayerPrefs.SetFloat(key, f);
        else PlayerPrefs.SetString(key, text);
    }
}
