// Stand-in for the Unity engine: assets (textures, materials, shaders, audio clips, animation
// clips, text). There is no GPU or sound: an asset keeps its name, size and the values set on it,
// and art the data folder lacks is a blank placeholder.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5
    }

    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        Default = 0,
        ClampForever = 8,
        Clamp = 1
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        private static Texture2D sBlack;
        internal byte[] Data;

        internal Texture2D() { }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The format and mipmap arguments are dropped, so the texture is only a width and height,
        /// unlike Unity, which allocates it in that format with or without mipmaps.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

        public static Texture2D blackTexture
        {
            get
            {
                if (sBlack == null) sBlack = new Texture2D(4, 4) { name = "Black" };
                return sBlack;
            }
        }

        // Takes PNG or JPEG bytes; the size comes from the image header.
        public bool LoadImage(byte[] data)
        {
            int w, h;
            // The bytes are kept as they are and never decoded into pixels, unlike Unity; when the
            // header is not a PNG or JPEG one that gives a size, width and height stay unchanged
            // and false comes back.
            if (!ImageSize(data, out w, out h)) return false;
            width = w;
            height = h;
            Data = data;
            return true;
        }

        internal static bool ImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null) return false;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }
    }

    public class RenderTexture : Texture
    {
        private bool mCreated;
        public int depth;

        private RenderTexture() { }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public bool isPowerOfTwo
        {
            get { return IsPow2(width) && IsPow2(height); }
            set { }
        }

        private static bool IsPow2(int v)
        {
            return v > 0 && (v & (v - 1)) == 0;
        }

        public bool Create()
        {
            // Nothing is allocated: the flag only makes IsCreated answer true afterwards.
            mCreated = true;
            return true;
        }

        public bool IsCreated()
        {
            return mCreated;
        }
    }

    public sealed class Shader : Object
    {
        private Shader() { }

        // Shaders are not compiled here; any name gives a placeholder carrying that name.
        public static Shader Find(string name)
        {
            // Unity gives null for a shader it cannot find, so a caller's null check after Find is
            // never taken here.
            return new Shader { name = name };
        }

        internal static Shader Named(string name)
        {
            return new Shader { name = name };
        }
    }

    public class Material : Object
    {
        internal Dictionary<string, object> Values = new Dictionary<string, object>();
        private Shader mShader;
        public int renderQueue = -1;

        private Material() { }

        public Material(Shader shader)
        {
            mShader = shader;
            name = shader == null ? "Default-Material" : shader.name;
        }

        public Material(Material source)
        {
            mShader = source.mShader;
            name = source.name;
            renderQueue = source.renderQueue;
            Values = new Dictionary<string, object>(source.Values);
        }

        // A material written as shader source: the shader is named after its "Shader \"name\"".
        public Material(string contents)
        {
            string shaderName = "";
            int q = contents.IndexOf('"');
            if (q >= 0)
            {
                int end = contents.IndexOf('"', q + 1);
                if (end > q) shaderName = contents.Substring(q + 1, end - q - 1);
            }
            mShader = Shader.Named(shaderName);
            name = shaderName;
        }

        public Shader shader
        {
            get { return mShader; }
            set { mShader = value; }
        }

        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }

        public Vector2 mainTextureOffset
        {
            get { return Get("_MainTex_ST_Offset", Vector2.zero); }
            set { SetTextureOffset("_MainTex", value); }
        }

        private T Get<T>(string key, T fallback)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is T ? (T)v : fallback;
        }

        public bool HasProperty(string propertyName)
        {
            // Only properties already set on this material count, unlike Unity, where any property
            // the shader declares is present even before it is set.
            return Values.ContainsKey(propertyName);
        }

        public void SetColor(string propertyName, Color value) { Values[propertyName] = value; }
        public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
        public void SetFloat(string propertyName, float value) { Values[propertyName] = value; }
        public void SetVector(string propertyName, Vector4 value) { Values[propertyName] = value; }
        public void SetTexture(string propertyName, Texture value) { Values[propertyName] = value; }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
        public void SetTextureOffset(string propertyName, Vector2 offset) { Values[propertyName + "_ST_Offset"] = offset; }
        public void SetTextureScale(string propertyName, Vector2 scale) { Values[propertyName + "_ST_Scale"] = scale; }

        // Nothing is drawn; the pass is always there.
        public bool SetPass(int pass)
        {
            return true;
        }
    }

    public sealed class AudioClip : Object
    {
        public float length { get; internal set; }
    }

    public class AnimationClip : Object
    {
        public WrapMode wrapMode;
        public float length;
    }

    public class TextAsset : Object
    {
        private readonly byte[] mBytes;

        public TextAsset()
        {
            mBytes = new byte[0];
        }

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            mBytes = bytes ?? new byte[0];
        }

        public byte[] bytes { get { return mBytes; } }

        public string text { get { return Encoding.UTF8.GetString(mBytes); } }

        public override string ToString()
        {
            return text;
        }
    }
}
