// Stand-in for the Unity engine (UnityEngine): Engine, the host's entry - scenes, prefabs, the frame loop, keys, deferred work.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static float frameTime = 1f / 60f;
        public static string dataPath;
        public static bool quitRequested;
        public static Action<string> log = Console.WriteLine;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        internal static string pendingLevel;
        internal static string loadedLevel = "";
        /// <summary>
        /// A fixed 1136 x 640 until SetScreen changes it, whereas Unity reports the real screen
        /// size.
        /// </summary>
        internal static int screenWidth = 1136, screenHeight = 640;
        static readonly List<Action> later = new List<Action>();
        static readonly Dictionary<string, MethodInfo> lifecycle = new Dictionary<string, MethodInfo>();

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        public static void RegisterPrefab(string path, Func<GameObject> build)
        {
            prefabs[path] = build;
            Resources.cache.Remove(path);
        }

        public static void LoadScene(string name)
        {
            Action build;
            if (!scenes.TryGetValue(name, out build))
            {
                Application.LogUnknownLevel(name);
                return;
            }
            DestroyForLoad();
            loadedLevel = name;
            build();
        }

        /// <summary>
        /// Only deferred work, Start, Update and LateUpdate run here; unlike Unity, no FixedUpdate,
        /// OnGUI or coroutine is ever run.
        /// </summary>
        public static void Frame()
        {
            Time.Advance();
            Action[] actions = later.ToArray();
            later.Clear();
            foreach (Action a in actions)
            {
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            MonoBehaviour[] now = behaviours.ToArray();
            foreach (MonoBehaviour b in now)
                if (!b.destroyed && b.isEnabled && !b.started) { b.started = true; Call(b, "Start"); }
            foreach (MonoBehaviour b in now)
                if (!b.destroyed && b.isEnabled && b.started) Call(b, "Update");
            foreach (MonoBehaviour b in now)
                if (!b.destroyed && b.isEnabled && b.started) Call(b, "LateUpdate");
            if (pendingLevel != null)
            {
                string level = pendingLevel;
                pendingLevel = null;
                LoadScene(level);
            }
            down.Clear();
            up.Clear();
        }

        public static void Press(KeyCode key) { if (held.Add(key)) down.Add(key); }
        public static void Release(KeyCode key) { if (held.Remove(key)) up.Add(key); }

        public static void Later(Action action) { later.Add(action); }

        public static void SetScreen(int width, int height) { screenWidth = width; screenHeight = height; }

        public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

        public static void Reset()
        {
            foreach (GameObject g in objects)
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
            }
            objects.Clear();
            behaviours.Clear();
            scenes.Clear();
            prefabs.Clear();
            Resources.cache.Clear();
            later.Clear();
            held.Clear();
            down.Clear();
            up.Clear();
            pendingLevel = null;
            loadedLevel = "";
            screenWidth = 1136;
            screenHeight = 640;
            Time.Reset();
            AudioListener.pause = false;
            Application.runInBackground = false;
            Application.targetFrameRate = -1;
            quitRequested = false;
            PlayerPrefs.Forget();
        }

        // Every object whose root was not kept by DontDestroyOnLoad goes.
        static void DestroyForLoad()
        {
            foreach (GameObject g in objects.ToArray())
                if (!g.destroyed && (object)g.transform.parent == null && !g.keep) DestroyTree(g);
        }

        internal static void DestroyTree(GameObject root)
        {
            var all = new List<GameObject>();
            Collect(root.transform, all);
            foreach (GameObject g in all)
                foreach (Component c in g.components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if ((object)mb != null && !mb.destroyed) Farewell(mb);
                }
            root.transform.Attach(null);
            foreach (GameObject g in all)
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
            }
            objects.RemoveAll(x => x.destroyed);
            behaviours.RemoveAll(x => x.destroyed);
        }

        static void Collect(Transform t, List<GameObject> all)
        {
            all.Add(t.gameObject);
            foreach (Transform c in t.children.ToArray()) Collect(c, all);
        }

        static void Farewell(MonoBehaviour mb)
        {
            if (!mb.awoken) return;
            if (mb.isEnabled) Call(mb, "OnDisable");
            Call(mb, "OnDestroy");
        }

        internal static void Wake(MonoBehaviour mb)
        {
            behaviours.Add(mb);
            Call(mb, "Awake");
            mb.awoken = true;
            if (mb.isEnabled && !mb.destroyed) Call(mb, "OnEnable");
        }

        // Calls a script's own message method (public or private, no parameters), if it has one.
        internal static void Call(MonoBehaviour b, string method)
        {
            Type type = b.GetType();
            string key = type.AssemblyQualifiedName + ":" + method;
            MethodInfo m;
            if (!lifecycle.TryGetValue(key, out m))
            {
                m = FindMessage(type, method, null, true);
                lifecycle[key] = m;
            }
            if (m != null) Invoke(m, b, null);
        }

        internal static MethodInfo FindMessage(Type type, string name, object value, bool noArgs = false)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0) return m;
                    if (noArgs || ps.Length != 1) continue;
                    Type pt = ps[0].ParameterType;
                    if (value == null ? !pt.IsValueType : pt.IsInstanceOfType(value)) return m;
                }
            return null;
        }

        // A script's exception is logged and the frame goes on, as in the engine.
        internal static void Invoke(MethodInfo m, object target, object[] args)
        {
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }
    }
}
