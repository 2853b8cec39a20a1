// Stand-in for the Unity engine: Resources and AssetBundle, reading assets from plain files.
// Resources.Load("a/b") reads <dataPath>/Resources/a/b.<ext>; an asset bundle is a plain file
// holding its main asset. What a file becomes depends on its content or extension:
//   a prefab layout (.prefab, or text whose first line starts with "object ") -> GameObject
//   .png/.jpg (or PNG/JPEG bytes) -> Texture2D; .wav/.ogg/.mp3 -> AudioClip; .mat -> Material;
//   .controller -> RuntimeAnimatorController (Animation.cs); anything else -> TextAsset.
// A typed load of art that is missing gives a blank placeholder of that type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get { return isDone ? 1f : 0f; } }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> sCache = new Dictionary<string, Object>();

        private static string Root { get { return Application.dataPath + "/Resources/"; } }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = path + "|" + systemTypeInstance.FullName;
            Object cached;
            if (sCache.TryGetValue(key, out cached) && cached) return cached;
            Object asset = null;
            string file = FindFile(Root + path);
            if (file != null)
            {
                asset = AssetFiles.Load(file);
                if (asset != null && !systemTypeInstance.IsInstanceOfType(asset)) asset = null;
            }
            if (asset == null) asset = AssetFiles.Placeholder(systemTypeInstance, Path.GetFileName(path));
            if (asset != null) sCache[key] = asset;
            return asset;
        }

        private static string FindFile(string pathWithoutExtension)
        {
            string dir = Path.GetDirectoryName(pathWithoutExtension);
            string name = Path.GetFileName(pathWithoutExtension);
            if (!Directory.Exists(dir)) return null;
            foreach (string f in Directory.GetFiles(dir, name + ".*"))
                if (Path.GetFileNameWithoutExtension(f) == name && !f.EndsWith(".meta")) return f;
            return File.Exists(pathWithoutExtension) ? pathWithoutExtension : null;
        }

        // Every object of the type in the scene, inactive ones included.
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.ComponentList)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            }
            Array arr = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) arr.SetValue(found[i], i);
            return (Object[])arr;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Here the cache is emptied and the operation is already done on return; nothing is
            // destroyed. Unity's version runs over later frames and frees assets nothing refers
            // to.
            sCache.Clear();
            return new AsyncOperation { isDone = true };
        }
    }

    public sealed class AssetBundle : Object
    {
        private Object mMainAsset;
        private readonly byte[] mBytes;
        private readonly string mFileName;

        internal AssetBundle(string fileName, byte[] bytes)
        {
            mFileName = fileName;
            mBytes = bytes;
            name = fileName;
        }

        public Object mainAsset
        {
            get
            {
                if (mMainAsset == null && mBytes != null) mMainAsset = AssetFiles.FromBytes(mFileName, mBytes);
                return mMainAsset;
            }
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            // After Unload here, the bytes are kept, so a later read of mainAsset builds a fresh
            // object from them. In Unity, an unloaded bundle cannot load assets again.
            if (unloadAllLoadedObjects && mMainAsset != null) DestroyImmediate(mMainAsset);
            mMainAsset = null;
        }
    }

    internal static class AssetFiles
    {
        internal static Object Load(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            string name = Path.GetFileNameWithoutExtension(file);
            byte[] bytes = File.ReadAllBytes(file);
            switch (ext)
            {
                case ".prefab":
                    return PrefabLayout.Parse(Encoding.UTF8.GetString(bytes), file);
                case ".png":
                case ".jpg":
                case ".jpeg":
                    return Image(name, bytes);
                case ".wav":
                case ".ogg":
                case ".mp3":
                    return new AudioClip { name = name, length = WavLength(bytes) };
                case ".mat":
                    return new Material((Shader)null) { name = name };
                case ".controller":
                    return RuntimeAnimatorController.Parse(name, Encoding.UTF8.GetString(bytes));
                default:
                    return FromBytes(name, bytes);
            }
        }

        internal static Object FromBytes(string name, byte[] bytes)
        {
            string baseName = Path.GetFileNameWithoutExtension(name);
            int w, h;
            if (Texture2D.ImageSize(bytes, out w, out h)) return Image(baseName, bytes);
            if (PrefabLayout.Looks(bytes)) return PrefabLayout.Parse(Encoding.UTF8.GetString(bytes), name);
            return new TextAsset(baseName, bytes);
        }

        private static Texture2D Image(string name, byte[] bytes)
        {
            Texture2D t = new Texture2D(1, 1) { name = name };
            t.LoadImage(bytes);
            return t;
        }

        // Seconds of sound in a PCM WAV file (byte rate at 28, "data" chunk size); 0 otherwise.
        private static float WavLength(byte[] b)
        {
            if (b.Length < 44 || b[0] != 'R' || b[1] != 'I' || b[2] != 'F' || b[3] != 'F') return 0f;
            int byteRate = BitConverter.ToInt32(b, 28);
            int i = 12;
            while (i + 8 <= b.Length)
            {
                int size = BitConverter.ToInt32(b, i + 4);
                if (b[i] == 'd' && b[i + 1] == 'a' && b[i + 2] == 't' && b[i + 3] == 'a')
                    return byteRate > 0 ? (float)size / byteRate : 0f;
                i += 8 + size;
            }
            return 0f;
        }

        // Blank stand-ins for art the data folder does not have.
        internal static Object Placeholder(Type type, string name)
        {
            if (type == typeof(Texture) || type == typeof(Texture2D)) return new Texture2D(1, 1) { name = name };
            if (type == typeof(AudioClip)) return new AudioClip { name = name };
            if (type == typeof(Material)) return new Material((Shader)null) { name = name };
            if (type == typeof(Shader)) return Shader.Named(name);
            if (type == typeof(Mesh)) return new Mesh { name = name };
            if (type == typeof(AnimationClip)) return new AnimationClip { name = name };
            if (type == typeof(RuntimeAnimatorController)) return new RuntimeAnimatorController { name = name };
            return null;
        }
    }
}
