// Stand-in for the Unity engine (UnityEngine): Time, Input, KeyCode, Screen, Debug, Application and Resources.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        static float scale = 1f;

        public static float deltaTime { get; private set; }
        /// <summary>
        /// Returns deltaTime unchanged, whereas Unity's smoothDeltaTime is smoothed over several
        /// frames.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float time { get; private set; }

        public static float timeScale { get { return scale; } set { scale = value; } }

        static Time() { Reset(); }

        internal static void Advance()
        {
            // Each frame advances by the fixed Engine.frameTime times timeScale, whereas Unity
            // measures the real time between frames.
            deltaTime = Engine.frameTime * scale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            scale = 1f;
            time = 0f;
            deltaTime = Engine.frameTime;
        }
    }

    public enum KeyCode
    {
        Escape = 27,
        Space = 32,
        P = 112,
        X = 120,
        Z = 122,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) { return Engine.held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return Engine.down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return Engine.up.Contains(key); }
    }

    public static class Screen
    {
        public static int width { get { return Engine.screenWidth; } }
        public static int height { get { return Engine.screenHeight; } }
    }

    public static class Debug
    {
        public static void Log(object message) { Write(message); }
        public static void LogError(object message) { Write(message); }

        // As the engine logs it: "Type: message (at Class.Method)".
        public static void LogException(Exception e)
        {
            string at = e.TargetSite == null || e.TargetSite.DeclaringType == null ? "" :
                " (at " + e.TargetSite.DeclaringType.Name + "." + e.TargetSite.Name + ")";
            LogError(e.GetType().Name + ": " + e.Message + at);
        }

        static void Write(object message)
        {
            string text;
            if (message == null) text = "Null";
            else if (message is Object && (Object)message == null) text = "null";
            else text = message.ToString();
            if (Engine.log != null) Engine.log(text);
        }
    }

    public static class Application
    {
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string persistentDataPath { get { return Engine.dataPath; } }
        public static string loadedLevelName { get { return Engine.loadedLevel; } }

        // The scene is changed at the end of the current frame.
        public static void LoadLevel(string name)
        {
            if (name == null || !Engine.scenes.ContainsKey(name)) LogUnknownLevel(name);
            else Engine.pendingLevel = name;
        }

        internal static void LogUnknownLevel(string name)
        {
            Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
        }

        /// <summary>
        /// Only logs the URL, whereas Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) { if (Engine.log != null) Engine.log("OpenURL: " + url); }

        public static void Quit()
        {
            Engine.quitRequested = true;
            if (Engine.log != null) Engine.log("Application.Quit");
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Prefab> cache = new Dictionary<string, Prefab>();

        // The registered prefab of that path, not built until Instantiate.
        public static Object Load(string path)
        {
            Prefab p;
            if (cache.TryGetValue(path, out p)) return p;
            System.Func<GameObject> build;
            // A path with no registered prefab logs an error here and returns null, whereas
            // Unity's Resources.Load returns null without logging.
            if (!Engine.prefabs.TryGetValue(path, out build))
            {
                Debug.LogError("Resources.Load: no prefab at '" + path + "'");
                return null;
            }
            p = new Prefab { build = build, name = path.Substring(path.LastIndexOf('/') + 1) };
            cache[path] = p;
            return p;
        }
    }
}
