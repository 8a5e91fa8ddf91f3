// Stand-in for the Unity engine's Camera, renderers, Material, Shader, Mesh and MeshFilter (host program; not rebuilt).
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum RenderingPath { UsePlayerSettings = -1, VertexLit, Forward, DeferredLighting, DeferredShading }

    public class Camera : Behaviour
    {
        static readonly List<Camera> s_all = new List<Camera>();
        Rect m_rect = new Rect(0, 0, 1, 1);
        float m_aspect = -1;
        public Camera() { s_all.Add(this); }

        public static Camera[] allCameras
        {
            get
            {
                s_all.RemoveAll(c => c == null);
                var l = s_all.FindAll(c => c.isActiveAndEnabled);
                l.Sort((a, b) => a.depth.CompareTo(b.depth));
                return l.ToArray();
            }
        }
        public static int allCamerasCount => allCameras.Length;
        public static int GetAllCameras(Camera[] cameras) { var a = allCameras; int n = Math.Min(a.Length, cameras.Length); Array.Copy(a, cameras, n); return n; }
        public static Camera main { get { foreach (var c in allCameras) if (c.CompareTag("MainCamera")) return c; return null; } }
        /// <summary>
        /// Always null, unlike Unity, which gives the camera that is rendering during render
        /// callbacks.
        /// </summary>
        public static Camera current => null;

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public bool isOrthoGraphic { get => orthographic; set => orthographic = value; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public bool useOcclusionCulling { get; set; } = true;
        public bool hdr { get; set; }
        public Rect rect { get => m_rect; set => m_rect = value; }
        public Rect pixelRect
        {
            get { float w = TargetW, h = TargetH; return new Rect(m_rect.x * w, m_rect.y * h, m_rect.width * w, m_rect.height * h); }
            set { float w = TargetW, h = TargetH; m_rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h); }
        }
        float TargetW => targetTexture != null ? targetTexture.width : Screen.width;
        float TargetH => targetTexture != null ? targetTexture.height : Screen.height;
        public int pixelWidth => (int)pixelRect.width;
        public int pixelHeight => (int)pixelRect.height;
        public float aspect { get { if (m_aspect > 0) return m_aspect; var r = pixelRect; return r.height > 0 ? r.width / r.height : 1f; } set => m_aspect = value; }
        public void ResetAspect() => m_aspect = -1;
        /// <summary>
        /// Does nothing, unlike Unity, which renders the camera at once.
        /// </summary>
        public void Render() { }

        public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1, 1, -1)) * Matrix4x4.Inverse(Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one));
        public Matrix4x4 cameraToWorldMatrix => Matrix4x4.Inverse(worldToCameraMatrix);
        public Matrix4x4 projectionMatrix => orthographic
            ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane)
            : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);

        // Half height of the view at distance d in front of the camera.
        float HalfH(float d) => orthographic ? orthographicSize : d * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var v = worldToCameraMatrix.MultiplyPoint3x4(p);
            float d = -v.z, hy = HalfH(d), hx = hy * aspect;
            return new Vector3(0.5f + 0.5f * v.x / hx, 0.5f + 0.5f * v.y / hy, d);
        }
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            float d = p.z, hy = HalfH(d), hx = hy * aspect;
            return cameraToWorldMatrix.MultiplyPoint3x4(new Vector3((p.x - 0.5f) * 2f * hx, (p.y - 0.5f) * 2f * hy, -d));
        }
        public Vector3 ViewportToScreenPoint(Vector3 p) { var r = pixelRect; return new Vector3(r.x + p.x * r.width, r.y + p.y * r.height, p.z); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { var r = pixelRect; return new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z); }
        public Vector3 WorldToScreenPoint(Vector3 p) => ViewportToScreenPoint(WorldToViewportPoint(p));
        public Vector3 ScreenToWorldPoint(Vector3 p) => ViewportToWorldPoint(ScreenToViewportPoint(p));
        public Ray ViewportPointToRay(Vector3 p)
        {
            var a = ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane));
            return new Ray(a, ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane + 1f)) - a);
        }
        public Ray ScreenPointToRay(Vector3 p) => ViewportPointToRay(ScreenToViewportPoint(p));
    }

    public class Renderer : Component
    {
        Material[] m_mats = new Material[0];
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get => m_mats.Length > 0 ? m_mats[0] : null; set { if (m_mats.Length == 0) m_mats = new Material[1]; else m_mats = (Material[])m_mats.Clone(); m_mats[0] = value; } }
        /// <summary>
        /// Gives the shared material itself, unlike Unity, whose getter first makes a copy for this
        /// renderer, so changes here reach every renderer sharing it.
        /// </summary>
        public Material material { get => sharedMaterial; set => sharedMaterial = value; }
        public Material[] sharedMaterials { get => (Material[])m_mats.Clone(); set => m_mats = value != null ? (Material[])value.Clone() : new Material[0]; }
        public Material[] materials { get => sharedMaterials; set => sharedMaterials = value; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        public bool castShadows { get => shadowCastingMode != ShadowCastingMode.Off; set => shadowCastingMode = value ? ShadowCastingMode.On : ShadowCastingMode.Off; }
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public bool useLightProbes { get; set; }
        /// <summary>
        /// Only checks enabled and active, unlike Unity, where it means some camera sees the
        /// renderer.
        /// </summary>
        public bool isVisible => enabled && gameObject != null && gameObject.activeInHierarchy;
        internal virtual Mesh BoundsMesh { get { var f = GetComponent<MeshFilter>(); return f != null ? f.sharedMesh : null; } }
        // World bounds of the mesh bounds' corners, or a point at the object when there is no mesh.
        public Bounds bounds
        {
            get
            {
                var m = BoundsMesh;
                if (m == null) return new Bounds(transform.position, Vector3.zero);
                Bounds lb = m.bounds, r = new Bounds(transform.TransformPoint(lb.min), Vector3.zero);
                for (int i = 1; i < 8; i++)
                    r.Encapsulate(transform.TransformPoint(new Vector3((i & 1) != 0 ? lb.max.x : lb.min.x, (i & 2) != 0 ? lb.max.y : lb.min.y, (i & 4) != 0 ? lb.max.z : lb.min.z)));
                return r;
            }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public bool updateWhenOffscreen { get; set; }
        internal override Mesh BoundsMesh => sharedMesh;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] m_pos = new Vector3[0];
        int m_own;
        Vector3[] P { get { if (m_own != GetInstanceID()) { m_pos = (Vector3[])m_pos.Clone(); m_own = GetInstanceID(); } return m_pos; } }
        public bool useWorldSpace { get; set; } = true;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public int positionCount { get => m_pos.Length; set { var p = P; Array.Resize(ref p, Math.Max(0, value)); m_pos = p; } }
        public int numPositions { get => positionCount; set => positionCount = value; }
        public void SetVertexCount(int count) => positionCount = count;
        public void SetPosition(int index, Vector3 position) => P[index] = position;
        public Vector3 GetPosition(int index) => m_pos[index];
        public void SetPositions(Vector3[] positions) { m_pos = (Vector3[])positions.Clone(); m_own = GetInstanceID(); }
        public int GetPositions(Vector3[] positions) { int n = Math.Min(positions.Length, m_pos.Length); Array.Copy(m_pos, positions, n); return n; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_found = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        Shader(string name) { this.name = name; }
        public static Shader Find(string name)
        {
            if (name == null) return null;
            // Makes a shader for any name, unlike Unity, which gives null for a shader it cannot
            // find.
            if (!s_found.TryGetValue(name, out var s) || s == null) s_found[name] = s = new Shader(name);
            return s;
        }
        public static int PropertyToID(string name) { if (!s_ids.TryGetValue(name, out int id)) s_ids[name] = id = s_ids.Count + 1; return id; }
        public bool isSupported => true;
        public int renderQueue { get; set; } = 2000;
        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        /// <summary>
        /// Global values are dropped, unlike Unity, which keeps them for shaders and the GetGlobal
        /// methods.
        /// </summary>
        public static void SetGlobalFloat(string name, float value) { }
        public static void SetGlobalColor(string name, Color value) { }
        public static void SetGlobalTexture(string name, Texture value) { }
        public static void SetGlobalVector(string name, Vector4 value) { }
    }

    public class Material : Object
    {
        Dictionary<string, object> m_p = new Dictionary<string, object>();
        int m_own;
        int m_queue = -1;
        Dictionary<string, object> P { get { if (m_own != GetInstanceID()) { m_p = new Dictionary<string, object>(m_p); m_own = GetInstanceID(); } return m_p; } }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { CopyPropertiesFromMaterial(source); name = source.name; }
        public Material(string contents) { name = contents; }
        public Shader shader { get; set; }
        public int renderQueue { get => m_queue >= 0 ? m_queue : shader != null ? shader.renderQueue : 2000; set => m_queue = value; }
        public string[] shaderKeywords { get; set; } = new string[0];
        public int passCount => 1;
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        Vector4 ST { get => GetV("_MainTex_ST", new Vector4(1, 1, 0, 0)); set => P["_MainTex_ST"] = value; }
        public Vector2 mainTextureOffset { get => new Vector2(ST.z, ST.w); set { var v = ST; v.z = value.x; v.w = value.y; ST = v; } }
        public Vector2 mainTextureScale { get => new Vector2(ST.x, ST.y); set { var v = ST; v.x = value.x; v.y = value.y; ST = v; } }
        Vector4 GetV(string n, Vector4 d) => m_p.TryGetValue(n, out var o) && o is Vector4 v ? v : d;
        T Get<T>(string n, T d) => m_p.TryGetValue(n, out var o) && o is T t ? t : d;
        /// <summary>
        /// True only for properties set on this material, unlike Unity, which asks whether the
        /// shader declares the property.
        /// </summary>
        public bool HasProperty(string name) => m_p.ContainsKey(name);
        public bool HasProperty(int id) => HasProperty(Key(id));
        /// <summary>
        /// Calls that take an id store under this key, not under the property name, so
        /// SetFloat(PropertyToID("_X"), v) is not seen by GetFloat("_X"), unlike Unity, where both
        /// address one property.
        /// </summary>
        static string Key(int id) => "#" + id;
        public void SetFloat(string name, float value) => P[name] = value;
        public void SetFloat(int id, float value) => SetFloat(Key(id), value);
        public float GetFloat(string name) => Get(name, 0f);
        public float GetFloat(int id) => GetFloat(Key(id));
        public void SetInt(string name, int value) => SetFloat(name, value);
        public int GetInt(string name) => (int)GetFloat(name);
        public void SetColor(string name, Color value) => P[name] = value;
        public void SetColor(int id, Color value) => SetColor(Key(id), value);
        public Color GetColor(string name) => Get(name, name == "_Color" ? Color.white : default);
        public Color GetColor(int id) => GetColor(Key(id));
        public void SetVector(string name, Vector4 value) => P[name] = value;
        public Vector4 GetVector(string name) => GetV(name, default);
        public void SetTexture(string name, Texture value) => P[name] = value;
        public void SetTexture(int id, Texture value) => SetTexture(Key(id), value);
        public Texture GetTexture(string name) => Get<Texture>(name, null);
        public Texture GetTexture(int id) => GetTexture(Key(id));
        public void EnableKeyword(string k) { var l = new List<string>(shaderKeywords); if (!l.Contains(k)) l.Add(k); shaderKeywords = l.ToArray(); }
        public void DisableKeyword(string k) { var l = new List<string>(shaderKeywords); l.Remove(k); shaderKeywords = l.ToArray(); }
        public bool IsKeywordEnabled(string k) => Array.IndexOf(shaderKeywords, k) >= 0;
        /// <summary>
        /// Does nothing and reports success, unlike Unity, which activates the pass for drawing.
        /// </summary>
        public bool SetPass(int pass) => true;
        public void CopyPropertiesFromMaterial(Material m) { shader = m.shader; m_queue = m.m_queue; shaderKeywords = (string[])m.shaderKeywords.Clone(); m_p = new Dictionary<string, object>(m.m_p); m_own = GetInstanceID(); }
    }

    public class Mesh : Object
    {
        Vector3[] m_v = new Vector3[0], m_n = new Vector3[0];
        Vector4[] m_t = new Vector4[0];
        Vector2[] m_uv = new Vector2[0], m_uv2 = new Vector2[0];
        Color[] m_c = new Color[0];
        int[] m_tri = new int[0];
        static T[] C<T>(T[] a) => a == null ? new T[0] : (T[])a.Clone();
        public Vector3[] vertices { get => C(m_v); set { m_v = C(value); RecalculateBounds(); } }
        public Vector3[] normals { get => C(m_n); set => m_n = C(value); }
        public Vector4[] tangents { get => C(m_t); set => m_t = C(value); }
        public Vector2[] uv { get => C(m_uv); set => m_uv = C(value); }
        public Vector2[] uv2 { get => C(m_uv2); set => m_uv2 = C(value); }
        public Color[] colors { get => C(m_c); set => m_c = C(value); }
        public Color32[] colors32 { get => Array.ConvertAll(m_c, c => (Color32)c); set => m_c = value == null ? new Color[0] : Array.ConvertAll(value, c => (Color)c); }
        public int[] triangles { get => C(m_tri); set => m_tri = C(value); }
        public int vertexCount => m_v.Length;
        public int subMeshCount { get; set; } = 1;
        public Bounds bounds { get; set; }
        public bool isReadable => true;
        /// <summary>
        /// The submesh index is ignored, so every submesh shares one index list, unlike Unity,
        /// which keeps a list per submesh.
        /// </summary>
        public void SetTriangles(int[] tris, int submesh) => triangles = tris;
        public int[] GetTriangles(int submesh) => triangles;
        public int[] GetIndices(int submesh) => triangles;
        public void Clear() => Clear(true);
        public void Clear(bool keepVertexLayout) { m_v = new Vector3[0]; m_n = new Vector3[0]; m_t = new Vector4[0]; m_uv = new Vector2[0]; m_uv2 = new Vector2[0]; m_c = new Color[0]; m_tri = new int[0]; bounds = default; }
        public void MarkDynamic() { }
        /// <summary>
        /// Does nothing, so isReadable stays true even when the mesh is marked no longer readable,
        /// unlike Unity, which then frees the CPU copy.
        /// </summary>
        public void UploadMeshData(bool markNoLogerReadable) { }
        public void Optimize() { }
        public void RecalculateBounds()
        {
            if (m_v.Length == 0) { bounds = default; return; }
            var b = new Bounds(m_v[0], Vector3.zero);
            foreach (var v in m_v) b.Encapsulate(v);
            bounds = b;
        }
        public void RecalculateNormals()
        {
            var n = new Vector3[m_v.Length];
            for (int i = 0; i + 2 < m_tri.Length; i += 3)
            {
                int a = m_tri[i], b = m_tri[i + 1], c = m_tri[i + 2];
                if (a >= n.Length || b >= n.Length || c >= n.Length) continue;
                var f = Vector3.Cross(m_v[b] - m_v[a], m_v[c] - m_v[a]);
                n[a] += f; n[b] += f; n[c] += f;
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            m_n = n;
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
        /// <summary>
        /// Gives the shared mesh itself and makes one only when none is set, unlike Unity, whose
        /// getter copies the shared mesh first.
        /// </summary>
        public Mesh mesh { get => sharedMesh ?? (sharedMesh = new Mesh()); set => sharedMesh = value; }
    }
}
