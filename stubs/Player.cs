// Stand-in for the Unity player loop: it holds the scene's objects and sends the scripts' messages by
// name, frame by frame, in Unity's order (load: Main, Awake; then Start, FixedUpdate, contacts, mouse,
// Update, Invokes and coroutines, destroys, level load). Hosts and tests drive it through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace StandIn
{
    public static class Player
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static readonly List<string> Logs = new List<string>(), Urls = new List<string>(), Ads = new List<string>();
        public static readonly List<Exception> Errors = new List<Exception>();
        public static float Clock { get; private set; }
        public static IReadOnlyDictionary<string, object> Prefs { get { return PlayerPrefs.values; } }
        internal static int? levelToLoad;
        internal static readonly HashSet<string> pressed = new HashSet<string>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly List<(GameObject go, string[] messages)> mouse = new List<(GameObject, string[])>();
        static readonly List<(GameObject, GameObject)> touches = new List<(GameObject, GameObject)>();
        static int frame;

        /// <summary>A fresh player: empty scene at the given level, prefs read from the given file.</summary>
        public static void Reset(string prefsFile, int level = 0, int? seed = null, float deltaTime = 0.02f)
        {
            foreach (GameObject go in Objects) go.destroyed = true;
            Objects.Clear(); Logs.Clear(); Urls.Clear(); Ads.Clear(); Errors.Clear(); pressed.Clear();
            started.Clear(); coroutines.Clear(); invokes.Clear(); toDestroy.Clear(); mouse.Clear(); touches.Clear();
            Clock = 0; frame = 0; levelToLoad = null;
            Application.loadedLevel = level;
            Time.deltaTime = deltaTime;
            UnityEngine.Random.source = seed.HasValue ? new System.Random(seed.Value) : new System.Random();
            PlayerPrefs.Load(prefsFile);
        }

        internal static void Register(GameObject go) { Objects.Add(go); }

        public static Component Add(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.owner = go;
            c.name = go.name;
            go.components.Add(c);
            return c;
        }

        public static GameObject NewObject(string name) { return new GameObject(name); }
        public static IReadOnlyList<Component> Components(GameObject go) { return go.components.ToArray(); }

        /// <summary>What an audio source, animation or animator is playing now: null when nothing.</summary>
        public static string Playing(Component c)
        {
            return c is AudioSource a ? (a.isPlaying ? "audio" : null) : c is Animation an ? an.playing : (c as Animator)?.state;
        }

        /// <summary>Takes an object out of the scene so it only serves as a template (a prefab).</summary>
        public static void MakePrefab(GameObject go)
        {
            Objects.Remove(go);
            foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
        }

        // ---- the host's input ----
        public static void Click(GameObject go) { mouse.Add((go, new[] { "OnMouseDown", "OnMouseUp" })); Frame(); }
        /// <summary>Presses (Down) or releases (Up) the object; the frames run in between count as held.</summary>
        public static void Down(GameObject go) { mouse.Add((go, new[] { "OnMouseDown" })); Frame(); }
        public static void Up(GameObject go) { mouse.Add((go, new[] { "OnMouseUp" })); Frame(); }
        public static void Touch(GameObject a, params GameObject[] others) { foreach (GameObject b in others) touches.Add((a, b)); Frame(); }
        public static void Press(string button) { pressed.Add(button); Frame(); }
        public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }
        public static void Seconds(float seconds)
        {
            float end = Clock + seconds - Time.deltaTime / 2;
            while (Clock < end) Frame();
        }

        public static void Frame()
        {
            frame++;
            Clock += Time.deltaTime;
            foreach (GameObject go in Objects.ToArray()) if (!go.loaded) Load(go);
            foreach (MonoBehaviour mb in Scripts())
                if (mb.enabled && started.Add(mb)) Send(mb, "Start");
            // FixedUpdate runs exactly once per frame here, while Unity runs it on its own fixed
            // timestep, zero or more times per frame.
            foreach (MonoBehaviour mb in Scripts()) if (mb.enabled) Send(mb, "FixedUpdate");
            foreach (var (a, b) in touches.ToArray()) { Contact(a, b); Contact(b, a); }
            touches.Clear();
            // Mouse messages reach the object whether or not it has a collider, unlike Unity,
            // which sends OnMouseDown and OnMouseUp only to objects with a collider.
            foreach (var (go, messages) in mouse.ToArray())
                foreach (string message in messages)
                    foreach (MonoBehaviour mb in Scripts(go)) if (mb.enabled) Send(mb, message);
            mouse.Clear();
            // No LateUpdate is sent after Update, unlike Unity's loop.
            foreach (MonoBehaviour mb in Scripts()) if (mb.enabled) Send(mb, "Update");
            pressed.Clear();
            foreach (var inv in invokes.ToArray())
            {
                if (inv.due > Clock + 1e-4f) continue;
                invokes.Remove(inv);
                if (inv.target != null) Send(inv.target, inv.method);
            }
            foreach (Coroutine co in coroutines.ToArray()) if (Ready(co)) Step(co);
            coroutines.RemoveAll(co => co.done);
            foreach (Object o in toDestroy.ToArray()) Remove(o);
            toDestroy.Clear();
            // A level load here only removes the objects that are not kept and sets loadedLevel.
            // Unlike Unity, no objects of the new level are loaded, and no OnDestroy is sent to
            // the removed ones.
            if (levelToLoad.HasValue)
            {
                foreach (GameObject go in Objects.ToArray()) if (!Kept(go)) Remove(go);
                Application.loadedLevel = levelToLoad.Value;
                levelToLoad = null;
            }
        }

        // DontDestroyOnLoad keeps an object with all its children.
        static bool Kept(GameObject go)
        {
            for (Transform t = go.transform; t != null; t = t.parent) if (t.gameObject.keep) return true;
            return false;
        }

        static IEnumerable<MonoBehaviour> Scripts(GameObject only = null)
        {
            foreach (GameObject go in only != null ? new List<GameObject> { only } : new List<GameObject>(Objects))
                if (go.loaded && !go.destroyed)
                    foreach (Component c in go.components.ToArray())
                        if (c is MonoBehaviour mb && !mb.destroyed) yield return mb;
        }

        static void Load(GameObject go)
        {
            go.loaded = true;
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb) { Send(mb, "Main"); Send(mb, "Awake"); }
        }

        /// <summary>
        /// Every contact sends both OnTriggerEnter2D and OnCollisionEnter2D, and a Collider2D is
        /// added to the other object if it has none. Unity sends only one of the two, chosen by the
        /// collider's isTrigger, and adds no components.
        /// </summary>
        static void Contact(GameObject self, GameObject other)
        {
            if (self == null || other == null) return;
            Collider2D collider = other.GetComponent<Collider2D>() ?? (Collider2D)Add(other, typeof(Collider2D));
            foreach (MonoBehaviour mb in Scripts(self))
            {
                Send(mb, "OnTriggerEnter2D", collider);
                Send(mb, "OnCollisionEnter2D", new Collision2D { gameObject = other });
            }
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls a script's message by name if it has one; a message returning IEnumerator runs as a coroutine.</summary>
        public static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            var key = (mb.GetType(), message);
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                m = null;
                for (Type t = mb.GetType(); t != null && m == null; t = t.BaseType)
                    foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (candidate.Name == message && candidate.GetParameters().Length <= 1) { m = candidate; break; }
                methods[key] = m;
            }
            if (m == null) return;
            try
            {
                object result = m.Invoke(mb, m.GetParameters().Length == 0 ? null : args);
                if (result is IEnumerator routine) StartCoroutine(mb, routine);
            }
            catch (TargetInvocationException e) { Fail(e.InnerException); }
        }

        static void Fail(Exception e)
        {
            Errors.Add(e);
            Logs.Add("Exception: " + e.GetType().Name + ": " + e.Message);
        }

        // ---- Invoke and coroutines, on game time ----
        internal static void Invoke(MonoBehaviour mb, string method, float time) { invokes.Add((mb, method, Clock + time)); }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            var co = new Coroutine(mb, routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static bool Ready(Coroutine co)
        {
            if (co.done) return false;
            if (co.owner == null) { co.done = true; return false; }
            if (co.waitFor != null) return co.waitFor.done;
            return co.waitUntil <= Clock + 1e-4f && co.startFrame != frame;
        }

        static void Step(Coroutine co)
        {
            co.waitFor = null;
            co.waitUntil = 0;
            co.startFrame = frame;
            try
            {
                if (!co.routine.MoveNext()) { co.done = true; return; }
            }
            catch (Exception e) { co.done = true; Fail(e); return; }
            object y = co.routine.Current;
            if (y is WaitForSeconds w) co.waitUntil = Clock + w.seconds;
            else if (y is Coroutine other) co.waitFor = other;
            else if (y is IEnumerator nested) co.waitFor = StartCoroutine(co.owner, nested);
        }

        // ---- Destroy, Instantiate ----
        internal static void Destroy(Object o) { if (o != null) toDestroy.Add(o); }

        static void Remove(Object o)
        {
            if (o == null) return;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
                foreach (Component c in go.components) c.destroyed = true;
                Objects.Remove(go);
            }
            else if (o is Component c) c.owner.components.Remove(c);
            o.destroyed = true;
        }

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (original is Component comp)
            {
                GameObject copy = (GameObject)Clone(comp.gameObject, position, rotation);
                return copy.components[comp.gameObject.components.IndexOf(comp)];
            }
            if (!(original is GameObject source))
                return (Object)memberwiseClone.Invoke(original, null);
            var map = new Dictionary<Object, Object>();
            GameObject clone = CopyTree(source, map);
            clone.name = source.name + "(Clone)";
            if (position.HasValue) clone.transform.position = position.Value;
            if (rotation.HasValue) clone.transform.rotation = rotation.Value;
            foreach (var pair in map)
                if (pair.Value is Component c)
                    for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (f.GetValue(c) is Object target && map.TryGetValue(target, out Object mapped)) f.SetValue(c, mapped);
            foreach (var pair in map) if (pair.Value is GameObject g) Load(g);
            return clone;
        }

        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag };
            map[source] = copy;
            Transform from = source.transform, to = copy.transform;
            to.position = from.position; to.rotation = from.rotation; to.localScale = from.localScale;
            map[from] = to;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                // MemberwiseClone copies every field, non-serialized ones included, and shares
                // lists and arrays with the original. Unity's Instantiate copies only serialized
                // fields and gives the clone its own copies of serialized lists.
                var cc = (Component)memberwiseClone.Invoke(c, null);
                cc.owner = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in from.children)
                CopyTree(child.gameObject, map).transform.parent = to;
            return copy;
        }
    }
}
