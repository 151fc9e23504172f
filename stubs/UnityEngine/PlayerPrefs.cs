// Stand-in for the Unity engine (UnityEngine): PlayerPrefs, kept in PlayerPrefs.txt under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string loadedFrom;

        // Read on first use, and again when the data folder changes.
        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null || loadedFrom != Engine.dataPath) Load();
                return values;
            }
        }

        static string FilePath
        {
            get { return string.IsNullOrEmpty(Engine.dataPath) ? null : Path.Combine(Engine.dataPath, "PlayerPrefs.txt"); }
        }

        internal static void Forget() { values = null; loadedFrom = null; }

        static void Load()
        {
            values = new Dictionary<string, object>();
            loadedFrom = Engine.dataPath;
            string file = FilePath;
            if (file == null || !File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split('\t');
                if (f.Length != 3) continue;
                int i;
                if (f[0] == "int" && int.TryParse(f[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) values[f[1]] = i;
                else if (f[0] == "string") values[f[1]] = f[2];
            }
        }

        static void Save()
        {
            string file = FilePath;
            if (file == null) return;
            var sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string type = kv.Value is int ? "int" : "string";
                string raw = kv.Value is int ? ((int)kv.Value).ToString(CultureInfo.InvariantCulture) : (string)kv.Value;
                sb.Append(type).Append('\t').Append(kv.Key).Append('\t').Append(raw).Append('\n');
            }
            Directory.CreateDirectory(Engine.dataPath);
            File.WriteAllText(file, sb.ToString());
        }

        /// <summary>
        /// Every set rewrites the file at once; Unity keeps changes in memory until
        /// PlayerPrefs.Save or the application quits.
        /// </summary>
        static void Set(string key, object value) { Values[key] = value; Save(); }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }

        public static int GetInt(string key, int defaultValue = 0)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
    }
}
