// Stand-in for the Unity engine's textures, Font, ParticleSystem, QualitySettings and RenderSettings (host program; not rebuilt).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    /// <summary>
    /// Imitates textures, fonts, settings and particle systems with plain in-memory state and no
    /// GPU work. A Texture2D keeps a color array that its pixel methods and EncodeToPNG use
    /// directly, and one hidden ticker object updates registered components each frame.
    /// </summary>
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, PVRTC_RGB2 = 30, PVRTC_RGBA2 = 31, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC_RGB4 = 34, ETC2_RGBA8 = 47 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, RGB565 = 4, ARGB4444 = 5, Default = 7 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public Vector2 texelSize => new Vector2(width > 0 ? 1f / width : 0, height > 0 ? 1f / height : 0);
        /// <summary>
        /// Always returns a zero pointer here, whereas Unity returns the texture's native graphics
        /// resource.
        /// </summary>
        public IntPtr GetNativeTexturePtr() => IntPtr.Zero;
    }

    // Blank placeholder: pixels are kept only once set; images are read for their size only.
    public class Texture2D : Texture
    {
        Color[] m_px;
        int m_own;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { this.width = width; this.height = height; this.format = format; mipmapCount = mipmap ? 2 : 1; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }
        public TextureFormat format { get; private set; }
        public int mipmapCount { get; private set; }
        /// <summary>
        /// Builds a new texture on each get, whereas Unity hands back one shared built-in texture.
        /// </summary>
        public static Texture2D whiteTexture { get { var t = new Texture2D(4, 4); t.SetPixels(Fill(16, Color.white)); return t; } }
        public static Texture2D blackTexture { get { var t = new Texture2D(4, 4); t.SetPixels(Fill(16, Color.black)); return t; } }
        static Color[] Fill(int n, Color c) { var a = new Color[n]; for (int i = 0; i < n; i++) a[i] = c; return a; }
        Color[] Px { get { if (m_px == null || m_px.Length != width * height) m_px = new Color[width * height]; else if (m_own != GetInstanceID()) m_px = (Color[])m_px.Clone(); m_own = GetInstanceID(); return m_px; } }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) Px[y * width + x] = c; }
        public Color GetPixel(int x, int y)
        {
            if (m_px == null || m_px.Length != width * height || width == 0 || height == 0) return default;
            return m_px[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)];
        }
        /// <summary>
        /// Takes the nearest pixel with no filtering, unlike Unity, which blends the neighbouring
        /// pixels.
        /// </summary>
        public Color GetPixelBilinear(float u, float v) => GetPixel((int)(u * width), (int)(v * height));
        public Color[] GetPixels() { var a = new Color[width * height]; if (m_px != null && m_px.Length == a.Length) m_px.CopyTo(a, 0); return a; }
        public void SetPixels(Color[] colors) { if (colors != null && colors.Length == width * height) { m_px = (Color[])colors.Clone(); m_own = GetInstanceID(); } }
        public Color32[] GetPixels32() => Array.ConvertAll(GetPixels(), c => (Color32)c);
        public void SetPixels32(Color32[] colors) { if (colors != null) SetPixels(Array.ConvertAll(colors, c => (Color)c)); }
        /// <summary>
        /// Does nothing here, since pixels set earlier can already be read back, while Unity needs
        /// Apply to upload changes to the GPU.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int w, int h) { width = w; height = h; m_px = null; return true; }
        public bool Resize(int w, int h, TextureFormat fmt, bool mipmap) { format = fmt; return Resize(w, h); }
        /// <summary>
        /// Leaves the pixels unchanged, unlike Unity, which copies them from the active render
        /// target.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        public void Compress(bool highQuality) { }

        static int BE(byte[] d, int i, int n) { int v = 0; for (int k = 0; k < n; k++) v = (v << 8) | d[i + k]; return v; }
        // Reads the size from a PNG or JPEG header; other data is refused.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            // Resize drops the pixel array, so after a load every pixel reads as default, whereas
            // Unity fills the texture with the decoded image.
            if (data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G') return Resize(BE(data, 16, 4), BE(data, 20, 4));
            if (data[0] != 0xFF || data[1] != 0xD8) return false;
            for (int i = 2; i + 9 < data.Length && data[i] == 0xFF; i += 2 + BE(data, i + 2, 2))
                if (data[i + 1] >= 0xC0 && data[i + 1] <= 0xC3) return Resize(BE(data, i + 7, 2), BE(data, i + 5, 2));
            return false;
        }
        public bool LoadImage(byte[] data, bool markNonReadable) => LoadImage(data);

        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
                for (int y = height - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < width; x++) { Color32 c = GetPixel(x, y); z.Write(new[] { c.r, c.g, c.b, c.a }); }
                }
            var s = new MemoryStream();
            s.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            var hdr = new byte[13];
            Put(hdr, 0, width); Put(hdr, 4, height); hdr[8] = 8; hdr[9] = 6;
            Chunk(s, "IHDR", hdr); Chunk(s, "IDAT", raw.ToArray()); Chunk(s, "IEND", new byte[0]);
            return s.ToArray();
        }
        static void Put(byte[] b, int i, int v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }
        static void Chunk(Stream s, string type, byte[] data)
        {
            var b = new byte[data.Length + 8];
            Put(b, 0, data.Length);
            for (int i = 0; i < 4; i++) b[4 + i] = (byte)type[i];
            data.CopyTo(b, 8);
            uint c = 0xFFFFFFFF;
            for (int i = 4; i < b.Length; i++) { c ^= b[i]; for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320u & (uint)-(int)(c & 1)); }
            s.Write(b); var t = new byte[4]; Put(t, 0, (int)~c); s.Write(t);
        }
    }

    public class RenderTexture : Texture
    {
        bool m_created;
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { this.width = width; this.height = height; this.depth = depth; this.format = format; }
        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public bool Create() => m_created = true;
        public bool IsCreated() => m_created;
        public void Release() => m_created = false;
        public void DiscardContents() { }
        /// <summary>
        /// Makes a new texture on each call, and ReleaseTemporary does nothing, while Unity reuses
        /// pooled textures.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0) => new RenderTexture(width, height, depthBuffer);
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        public string[] fontNames { get; set; } = new string[0];
        public bool dynamic => true;
        public int fontSize { get; set; } = 16;
        public int lineHeight { get; set; } = 16;
        public int ascent { get; set; } = 13;
        public bool HasCharacter(char c) => true;
        public void RequestCharactersInTexture(string characters, int size = 0, FontStyle style = FontStyle.Normal) { }
        public static Font CreateDynamicFontFromOSFont(string fontname, int size) => new Font(fontname) { fontSize = size };
    }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public class QualitySettings : Object
    {
        public static string[] names { get; } = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int s_level = 3;
        public static int GetQualityLevel() => s_level;
        public static void SetQualityLevel(int index) => SetQualityLevel(index, true);
        /// <summary>
        /// Only stores the clamped index, whereas Unity also applies that level's settings such as
        /// antiAliasing and shadowDistance.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => s_level = Mathf.Clamp(index, 0, names.Length - 1);
        public static int antiAliasing { get; set; }
        public static int vSyncCount { get; set; } = 1;
        public static float shadowDistance { get; set; } = 40f;
        public static int pixelLightCount { get; set; } = 2;
        public static int masterTextureLimit { get; set; }
    }

    public class RenderSettings : Object
    {
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static float ambientIntensity { get; set; } = 1f;
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Material skybox { get; set; }
    }

    public class ParticleSystem : Component
    {
        bool m_play, m_pause;
        public float startSize { get; set; } = 1f;
        public float startSpeed { get; set; } = 5f;
        public float startLifetime { get; set; } = 5f;
        public float startDelay { get; set; }
        public float startRotation { get; set; }
        public Color startColor { get; set; } = Color.white;
        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public float simulationSpeed { get => playbackSpeed; set => playbackSpeed = value; }
        public float emissionRate { get; set; } = 10f;
        public float gravityModifier { get; set; }
        public int maxParticles { get; set; } = 1000;
        public int particleCount { get; private set; }
        public float time { get; set; }
        public uint randomSeed { get; set; }
        public bool isPlaying => m_play && !m_pause;
        public bool isPaused => m_play && m_pause;
        public bool isStopped => !m_play;
        ParticleSystem[] All(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (var p in All(withChildren)) { p.m_play = true; p.m_pause = false; } }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { foreach (var p in All(withChildren)) { p.m_play = p.m_pause = false; p.time = 0; } }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in All(withChildren)) p.m_pause = p.m_play; }
        public void Clear() => Clear(true);
        public void Clear(bool withChildren) { foreach (var p in All(withChildren)) p.particleCount = 0; }
        /// <summary>
        /// Only sets time: no particles are simulated here, and time does not advance while
        /// playing, unlike in Unity.
        /// </summary>
        public void Simulate(float t, bool withChildren = true, bool restart = true) { foreach (var p in All(withChildren)) p.time = restart ? t : p.time + t; }
        public bool IsAlive() => IsAlive(true);
        public bool IsAlive(bool withChildren) { foreach (var p in All(withChildren)) if (p.m_play || p.particleCount > 0) return true; return false; }
        public void Emit(int count) => particleCount = Math.Min(maxParticles, particleCount + Math.Max(0, count));
    }

    // Drives the non-MonoBehaviour components that change over time (Animation, NavMeshAgent)
    // from one hidden MonoBehaviour that survives scene loads.
    internal interface ITicked { void Tick(float dt); }
    internal sealed class Ticker : MonoBehaviour
    {
        static Ticker s_t;
        static readonly List<ITicked> s_items = new List<ITicked>();
        internal static void Add(ITicked item)
        {
            if (!s_items.Contains(item)) s_items.Add(item);
            if (s_t != null) return;
            var go = new GameObject("__EngineTicker") { hideFlags = HideFlags.HideAndDontSave };
            DontDestroyOnLoad(go);
            s_t = go.AddComponent<Ticker>();
        }
        void Update()
        {
            float dt = Time.deltaTime;
            foreach (var i in s_items.ToArray())
            {
                var b = (Behaviour)i;
                if (b == null) s_items.Remove(i);
                else if (b.isActiveAndEnabled) i.Tick(dt);
            }
        }
    }
}
