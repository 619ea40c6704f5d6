// Stand-in for UnityEngine's asset loading: Resources (views and text files under
// <DataFolder>/Resources, see Views), TextAsset, AssetBundle read from a zip file,
// AssetBundleManifest with Hash128, and WWW that finds local files (no network).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] data;
        internal TextAsset(string name, byte[] bytes) { this.name = name; data = bytes; }
        public byte[] bytes { get { return data; } }
        public string text { get { return Encoding.UTF8.GetString(data); } }
        public override string ToString() { return text; }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        internal static void Clear() { cache.Clear(); }

        public static Object Load(string path) { return LoadAsset(path); }
        public static T Load<T>(string path) where T : Object { return Pick(LoadAsset(path), typeof(T)) as T; }

        /// <summary>Every asset under the folder (subfolders included) that is, or carries, a T.</summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            string root = Path.Combine(Player.DataFolder, "Resources");
            string dir = Path.Combine(root, path.TrimEnd('/'));
            if (!Directory.Exists(dir))
            {
                return new T[0];
            }
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => Path.ChangeExtension(Path.GetRelativePath(root, f), null).Replace('\\', '/'))
                .Select(p => Pick(LoadAsset(p), typeof(T)) as T).Where(o => o != null).ToArray();
        }

        private static Object Pick(Object asset, Type type)
        {
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(type))
            {
                return go.GetComponent(type);
            }
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        /// <summary>The view at path.json, else a text file path.* as a TextAsset; cached like Unity's assets.</summary>
        private static Object LoadAsset(string path)
        {
            path = path.TrimEnd('/');
            if (cache.TryGetValue(path, out Object found) && found)
            {
                return found;
            }
            string file = Path.Combine(Player.DataFolder, "Resources", path);
            string dir = Path.GetDirectoryName(file);
            string name = Path.GetFileName(file);
            Object asset = null;
            if (File.Exists(file + ".json"))
            {
                asset = Views.Load(file + ".json");
            }
            else if (Directory.Exists(dir))
            {
                string text = Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name);
                if (text != null)
                {
                    asset = new TextAsset(name, File.ReadAllBytes(text));
                }
            }
            if (asset != null)
            {
                cache[path] = asset;
            }
            return asset;
        }
    }

    public struct Hash128
    {
        private readonly string hex;
        private Hash128(string hex) { this.hex = hex.ToLowerInvariant(); }
        /// <summary>
        /// Keeps the given text, lowercased, instead of parsing it into 128 bits as Unity does, so
        /// ToString and Equals work on that text as it stands.
        /// </summary>
        public static Hash128 Parse(string hashString) { return new Hash128(hashString ?? ""); }
        public override string ToString() { return hex ?? ""; }
        public override bool Equals(object obj) { return obj is Hash128 h && ToString() == h.ToString(); }
        public override int GetHashCode() { return ToString().GetHashCode(); }
    }

    /// <summary>From the bundle entry AssetBundleManifest.json: { "bundleName": "hex hash", ... }.</summary>
    public class AssetBundleManifest : Object
    {
        private readonly Dictionary<string, Hash128> hashes = new Dictionary<string, Hash128>();

        internal AssetBundleManifest(byte[] json)
        {
            using JsonDocument doc = JsonDocument.Parse(json);
            foreach (JsonProperty p in doc.RootElement.EnumerateObject())
            {
                hashes[p.Name] = Hash128.Parse(p.Value.GetString());
            }
        }

        public Hash128 GetAssetBundleHash(string assetBundleName) { return hashes.TryGetValue(assetBundleName, out Hash128 h) ? h : default(Hash128); }
    }

    /// <summary>A zip file; an asset is the entry whose file name without extension matches.</summary>
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public static AssetBundle LoadFromFile(string path)
        {
            return File.Exists(path) ? LoadFromMemory(File.ReadAllBytes(path)) : null;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            try
            {
                var bundle = new AssetBundle();
                using (var zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry e in zip.Entries.Where(e => e.Name != ""))
                    {
                        using var data = new MemoryStream();
                        using (Stream s = e.Open())
                        {
                            s.CopyTo(data);
                        }
                        // Entries are keyed by file name alone, so files of the same name in
                        // different folders overwrite each other and the later one wins, whereas
                        // Unity keeps each asset under its full path.
                        bundle.entries[Path.GetFileNameWithoutExtension(e.Name)] = data.ToArray();
                    }
                }
                return bundle;
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to read data for the AssetBundle.");
                return null;
            }
        }

        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }

        public Object LoadAsset(string name, Type type)
        {
            if (!entries.TryGetValue(Path.GetFileNameWithoutExtension(name), out byte[] data))
            {
                return null;
            }
            if (type == typeof(AssetBundleManifest))
            {
                return new AssetBundleManifest(data) { name = name };
            }
            // Only text assets and the manifest come out of a bundle here; any other requested
            // type gives null, where Unity would load prefabs, textures and the like.
            return type.IsAssignableFrom(typeof(TextAsset)) ? new TextAsset(name, data) : null;
        }

        /// <summary>
        /// The flag is ignored: objects already loaded from the bundle stay usable, whereas Unity
        /// destroys them when it is true.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { destroyed = true; }
    }

    /// <summary>Done at once: a file:// URL or plain path succeeds if the file is there; other URLs
    /// fail (no network here). Nothing reads the downloaded bytes, so none are kept.</summary>
    public class WWW : CustomYieldInstruction
    {
        public WWW(string url)
        {
            string path = url.StartsWith("file://") ? url.Substring(7) : url;
            if (path.Contains("://"))
            {
                error = "Cannot connect to destination host";
            }
            else if (!File.Exists(path))
            {
                error = "Couldn't open file " + path;
            }
        }

        public string error { get; private set; }
        public float progress { get { return 1f; } }
        public override bool keepWaiting { get { return false; } }
    }
}
