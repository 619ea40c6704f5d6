// Stand-in for UnityEngine's Application, Debug, Time, PlayerPrefs, SystemInfo, Screen, Input and
// Physics: an Android player with frame-based time (30 frames a second), prefs kept in
// <persistentDataPath>/PlayerPrefs.json, and input/raycasts fed by the Player's commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, WindowsWebPlayer = 5, IPhonePlayer = 8, Android = 11
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Application
    {
        /// <summary>
        /// The platform is fixed at Android in this stub, whatever machine runs it, unlike Unity,
        /// which reports the platform the player is actually running on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static string dataPath { get { return Player.DataFolder; } }

        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(Player.PersistentFolder);
                return Player.PersistentFolder;
            }
        }

        /// <summary>Ends the player loop after the current frame (Player.QuitRequested).</summary>
        public static void Quit() { Player.QuitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Out.WriteLine(message ?? "Null"); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + (message ?? "Null")); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + (message ?? "Null")); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
    }

    public static class Time
    {
        private const float FrameLength = 1f / 30f;
        private static double scaled;

        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        /// <summary>
        /// Each frame counts as exactly 1/30 second times timeScale in this stub, unlike Unity,
        /// whose deltaTime is the measured time since the last frame.
        /// </summary>
        public static float deltaTime { get { return frameCount > 0 ? FrameLength * timeScale : 0f; } }
        public static float time { get { return (float)scaled; } }

        internal static void Advance()
        {
            frameCount++;
            scaled += FrameLength * timeScale;
        }

        internal static void Reset()
        {
            frameCount = 0;
            scaled = 0;
            timeScale = 1f;
        }
    }

    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values;
        private static string loadedFrom;

        private static string FilePath { get { return Path.Combine(Player.PersistentFolder, "PlayerPrefs.json"); } }

        // Loaded on first use, and again whenever Player.PersistentFolder points elsewhere.
        private static Dictionary<string, object> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = new Dictionary<string, object>();
                    if (File.Exists(loadedFrom))
                    {
                        using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(loadedFrom));
                        foreach (JsonProperty p in doc.RootElement.GetProperty("ints").EnumerateObject()) values[p.Name] = p.Value.GetInt32();
                        foreach (JsonProperty p in doc.RootElement.GetProperty("floats").EnumerateObject()) values[p.Name] = p.Value.GetSingle();
                        foreach (JsonProperty p in doc.RootElement.GetProperty("strings").EnumerateObject()) values[p.Name] = p.Value.GetString();
                    }
                }
                return values;
            }
        }

        internal static void Forget() { values = null; }

        public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }

        public static void Save()
        {
            var file = new Dictionary<string, Dictionary<string, object>>
            {
                ["ints"] = new Dictionary<string, object>(),
                ["floats"] = new Dictionary<string, object>(),
                ["strings"] = new Dictionary<string, object>(),
            };
            foreach (KeyValuePair<string, object> kv in Values)
            {
                file[kv.Value is int ? "ints" : kv.Value is float ? "floats" : "strings"][kv.Key] = kv.Value;
            }
            Directory.CreateDirectory(Player.PersistentFolder);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(file, new JsonSerializerOptions { WriteIndented = true }));
        }
    }

    public static class SystemInfo
    {
        /// <summary>Stable per persistent folder, as a device id is stable per install.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                // The id here is the lowercase hex MD5 of the persistent folder's full path,
                // unlike Unity, which takes it from the device.
                byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(Path.GetFullPath(Player.PersistentFolder)));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        /// <summary>
        /// Setting this only stores the value in this stub, unlike Unity, where it controls when
        /// the screen dims.
        /// </summary>
        public static int sleepTimeout { get; set; }
    }

    /// <summary>Keys and taps queued by the Player's commands count as "down" during the next frame.</summary>
    public static class Input
    {
        internal static readonly HashSet<KeyCode> nextKeys = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static bool nextTap;
        internal static Collider nextHit;
        private static bool tap;
        internal static Collider hit;

        public static Vector3 mousePosition { get; internal set; }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
        /// <summary>
        /// Only button 0 is ever reported down in this stub, unlike Unity, which also reports
        /// buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && tap; }

        internal static void BeginFrame()
        {
            keys.Clear();
            keys.UnionWith(nextKeys);
            nextKeys.Clear();
            tap = nextTap;
            hit = nextHit;
            nextTap = false;
            nextHit = null;
        }

        internal static void Reset()
        {
            nextKeys.Clear();
            nextTap = false;
            nextHit = null;
            BeginFrame();
        }
    }

    /// <summary>Only the tapped object's collider is ever hit, during the frame after the tap.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            // The ray's origin and direction are ignored here, unlike Unity, which tests the ray
            // against collider geometry.
            hitInfo = default(RaycastHit);
            Collider c = Input.hit;
            if (c == null || !c.enabled || !c.gameObject.activeInHierarchy)
            {
                return false;
            }
            hitInfo = new RaycastHit { collider = c };
            return true;
        }
    }
}
