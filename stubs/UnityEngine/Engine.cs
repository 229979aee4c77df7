// Stand-in for Unity's engine services: simulated Time, Debug to standard output, Application paths, Screen, Input
// driven by StandIn, PlayerPrefs in a file, Resources as blank placeholders, and the small types beside them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float time => (float)now;
        public static float deltaTime { get; internal set; } = StandIn.FrameStep;
        public static float timeScale { get; set; } = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string persistentDataPath { get; internal set; } = Path.Combine(AppContext.BaseDirectory, "persistent");
        public static string streamingAssetsPath { get; internal set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        /// <summary>
        /// Always reports a local network whatever the connection, while Unity reports the device's
        /// actual reachability.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed sizes, where Unity reports the actual window or display resolution.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
    }

    public static class Input
    {
        internal static bool down, up;

        public static Vector3 mousePosition { get; internal set; }
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;
    }

    // Kept as "kind:value" strings in PlayerPrefs.json under the persistent data path, read on first use.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> prefs;

        static string File => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        static Dictionary<string, string> Prefs => prefs ??= System.IO.File.Exists(File)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(File)) : new Dictionary<string, string>();

        internal static void Forget() => prefs = null;

        static string Get(string key, char kind) => Prefs.TryGetValue(key, out var v) && v[0] == kind ? v.Substring(2) : null;

        /// <summary>
        /// Writes the whole file on every set, while Unity keeps changes in memory until Save is
        /// called or the application quits.
        /// </summary>
        static void Set(string key, char kind, string value)
        {
            Prefs[key] = kind + ":" + value;
            Save();
        }

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => Get(key, 'i') is string v ? int.Parse(v) : defaultValue;
        public static float GetFloat(string key) => Get(key, 'f') is string v ? float.Parse(v, CultureInfo.InvariantCulture) : 0;
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => Get(key, 's') ?? defaultValue;
        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString());
        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, 's', value);

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(Prefs));
        }
    }

    // No assets here: each path gives a blank placeholder, the same one on every load. A GameObject placeholder is a
    // prefab outside the scene, named after the last part of the path, that makes its missing children and components.
    public static class Resources
    {
        internal static readonly Dictionary<(Type, string), Object> cache = new Dictionary<(Type, string), Object>();

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path) => Load(path, typeof(GameObject));

        /// <summary>
        /// Never returns null: a path with no asset still gives a placeholder, where Unity's
        /// Resources.Load returns null.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (typeof(Component).IsAssignableFrom(systemTypeInstance))
                return ((GameObject)Load(path, typeof(GameObject))).GetComponent(systemTypeInstance);
            if (cache.TryGetValue((systemTypeInstance, path), out var found) && found != null) return found;
            var name = path.Substring(path.LastIndexOf('/') + 1);
            var asset = systemTypeInstance == typeof(GameObject)
                ? new GameObject(name, true) { lenient = true, tag = StandIn.prefabTags.TryGetValue(path, out var tag) ? tag : "Untagged" }
                : (Object)Activator.CreateInstance(systemTypeInstance, true);
            asset.name = name;
            return cache[(systemTypeInstance, path)] = asset;
        }

        public static ResourceRequest LoadAsync(string path) => new ResourceRequest { asset = Load(path) };
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => new ResourceRequest { asset = Load<T>(path) };
    }

    public class WWWForm
    {
        internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        public void AddField(string fieldName, string value) => fields[fieldName] = value;
    }

    public static class GUI
    {
        /// <summary>
        /// Draws nothing and never reports a click, while Unity's GUI.Button returns true on the
        /// frame it is clicked.
        /// </summary>
        public static bool Button(Rect position, string text) => false;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    // AddComponent adds the required component first when the object lacks it.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type type;
        public RequireComponent(Type requiredComponent) => type = requiredComponent;
    }

    public static class CullingGroup { }
}
