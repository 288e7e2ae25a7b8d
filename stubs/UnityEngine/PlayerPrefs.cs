// Stand-in for the Unity engine (not the engine): a small plain-C# replacement written only for
// what the SDK calls, so the SDK can be built and run off-device.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Kept in memory. Save writes everything to PlayerPrefs.json under persistentDataPath; the
    /// first use in a process reads that file back if it exists.
    /// </summary>
    public static class PlayerPrefs
    {
        private class Store
        {
            public Dictionary<string, string> strings = new Dictionary<string, string>();
            public Dictionary<string, int> ints = new Dictionary<string, int>();
            public Dictionary<string, float> floats = new Dictionary<string, float>();
        }

        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        private static readonly object prefsLock = new object();
        private static Store store;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        // Caller holds prefsLock.
        private static Store Prefs
        {
            get
            {
                if (store == null)
                {
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath), options) : new Store();
                }
                return store;
            }
        }

        public static void SetString(string key, string value)
        {
            lock (prefsLock)
            {
                Prefs.strings[key] = value;
            }
        }

        public static string GetString(string key)
        {
            lock (prefsLock)
            {
                string value;
                return Prefs.strings.TryGetValue(key, out value) ? value : "";
            }
        }

        public static void SetInt(string key, int value)
        {
            lock (prefsLock)
            {
                Prefs.ints[key] = value;
            }
        }

        public static int GetInt(string key)
        {
            lock (prefsLock)
            {
                int value;
                return Prefs.ints.TryGetValue(key, out value) ? value : 0;
            }
        }

        public static void SetFloat(string key, float value)
        {
            lock (prefsLock)
            {
                Prefs.floats[key] = value;
            }
        }

        public static float GetFloat(string key)
        {
            lock (prefsLock)
            {
                float value;
                return Prefs.floats.TryGetValue(key, out value) ? value : 0f;
            }
        }

        public static bool HasKey(string key)
        {
            lock (prefsLock)
            {
                return Prefs.strings.ContainsKey(key) || Prefs.ints.ContainsKey(key) || Prefs.floats.ContainsKey(key);
            }
        }

        public static void DeleteKey(string key)
        {
            lock (prefsLock)
            {
                Prefs.strings.Remove(key);
                Prefs.ints.Remove(key);
                Prefs.floats.Remove(key);
            }
        }

        public static void DeleteAll()
        {
            lock (prefsLock)
            {
                store = new Store();
            }
        }

        /// <summary>
        /// Only this call writes PlayerPrefs.json in this stub, whereas Unity also writes its
        /// preferences to disk by itself when the application quits.
        /// </summary>
        public static void Save()
        {
            lock (prefsLock)
            {
                Directory.CreateDirectory(Application.persistentDataPath);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs, options));
            }
        }
    }
}
