// Stand-in for the Unity engine's Resources, TextAsset and AssetBundle, with a text prefab format (host program; not rebuilt).
//
// Resources.root is a folder on disk (the Player sets it to <data>/Resources). Load("a/b") looks for <root>/a/b.<ext>
// (exact case first, then case-insensitive) and builds, by extension:
//   .txt .bytes .xml .json .csv .lua .ini -> TextAsset (text = UTF-8, bytes = raw);  .prefab -> GameObject template;
//   .png .jpg .jpeg .tga -> blank Texture2D;  .mat -> Material;  .ogg .wav .mp3 -> AudioClip.  Assets are cached per path.
// Prefab templates are kept out of the scene: no Awake/OnEnable/Start runs on them; Instantiate copies them into the scene.
//
// Prefab text format (UTF-8; '#' starts a comment line; nesting is by indentation, tabs count as 4 spaces):
//   object <name>                     a GameObject; the first one is the root, nested "object" lines are its children
//     active false                    activeSelf (default true)
//     layer 5                         layer (default 0)
//     tag Player                      tag (default Untagged)
//     position 0 1 0                  localPosition
//     rotation 0 90 0                 localEulerAngles
//     scale 1 1 1                     localScale
//     component <Type>                a component; <Type> is a simple or full type name searched in all loaded assemblies
//       <member> <value>              a public or private field, or a settable property, of that component
// Values, parsed by the member's type: numbers and true/false; strings (rest of the line, or "quoted" with \n \t \" \\);
// enum names ("A, B" for flags); Vector2/3/4, Rect, Quaternion (x y z euler or x y z w) as numbers separated by spaces;
// Color as "r g b [a]" floats or #RRGGBB[AA]; "null"; GameObject/Transform/Component members as "@" (the root) or
// "@path/to/child" (path below the root; a component member gets that object's component of the member's type);
// other asset members (TextAsset, Material, a prefab GameObject ...) as a Resources path; arrays and List<T> as
// elements separated by ";". Member values are applied in file order after the whole tree is built.
//
// AssetBundle file = a zip archive whose entries are assets named like Resources paths with their extension
// (e.g. "ui/icon.prefab", "text/config.txt"); the same extension rules apply. LoadAsset(name) matches, case-insensitively,
// the entry name, the entry name without extension, or the file name with or without extension. mainAsset = first entry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        internal byte[] m_bytes = new byte[0];
        public TextAsset() { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        public string text => Assets.Utf8(m_bytes);
        public byte[] bytes => m_bytes;
        public override string ToString() => text;
    }

    public class Resources
    {
        public static string root;
        static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        internal static void ClearCache() { lock (s_cache) s_cache.Clear(); }

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type type)
        {
            if (string.IsNullOrEmpty(path) || root == null) return null;
            foreach (var file in Assets.Candidates(root, path.Replace('\\', '/').Trim('/')))
            {
                var o = FromFile(file);
                var r = Assets.Match(o, type ?? typeof(Object));
                if (r != null) return r;
            }
            return null;
        }
        static Object FromFile(string file)
        {
            lock (s_cache) if (s_cache.TryGetValue(file, out var o) && o) return o;
            Object a = null;
            try { a = Assets.FromBytes(file, Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file)); }
            catch (Exception e) { Debug.LogError($"Resources: cannot load {file}: {e.Message}"); }
            if (a != null) lock (s_cache) s_cache[file] = a;
            return a;
        }
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static T[] LoadAll<T>(string path) where T : Object => Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o);
        public static Object[] LoadAll(string path, Type type)
        {
            var l = new List<Object>();
            var dir = root == null ? null : Assets.ResolveDir(root, (path ?? "").Replace('\\', '/').Trim('/'));
            if (dir == null) return l.ToArray();
            foreach (var f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                if (Assets.Kind(f) != null) { var o = Assets.Match(FromFile(f), type); if (o != null) l.Add(o); }
            return l.ToArray();
        }
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
        public static void UnloadAsset(Object asset) { }
    }

    public class AssetBundleCreateRequest : AsyncOperation { public AssetBundle assetBundle { get; internal set; } }

    public class AssetBundle : Object
    {
        readonly List<string> m_names = new List<string>();
        readonly Dictionary<string, byte[]> m_data = new Dictionary<string, byte[]>();
        readonly Dictionary<string, Object> m_loaded = new Dictionary<string, Object>();

        public static AssetBundle CreateFromFile(string path) => LoadFromFile(path);
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            return LoadFromMemory(File.ReadAllBytes(path), Path.GetFileName(path));
        }
        public static AssetBundle CreateFromMemoryImmediate(byte[] binary) => LoadFromMemory(binary);
        public static AssetBundleCreateRequest CreateFromMemory(byte[] binary) => new AssetBundleCreateRequest { assetBundle = LoadFromMemory(binary), isDone = true };
        public static AssetBundle LoadFromMemory(byte[] binary) => LoadFromMemory(binary, "bundle");
        static AssetBundle LoadFromMemory(byte[] binary, string name)
        {
            try
            {
                var ab = new AssetBundle { name = name };
                using (var zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
                    foreach (var e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using var s = e.Open(); var ms = new MemoryStream(); s.CopyTo(ms);
                        ab.m_names.Add(e.FullName); ab.m_data[e.FullName] = ms.ToArray();
                    }
                return ab;
            }
            catch (Exception e) { Debug.LogError("Failed to decompress data for the AssetBundle '" + name + "': " + e.Message); return null; }
        }

        string Find(string name)
        {
            if (name == null) return null;
            name = name.Replace('\\', '/');
            foreach (var n in m_names)
            {
                string noExt = n.Substring(0, n.Length - Path.GetExtension(n).Length), file = Path.GetFileName(n);
                if (Eq(n, name) || Eq(noExt, name) || Eq(file, name) || Eq(Path.GetFileNameWithoutExtension(n), name)) return n;
            }
            return null;
        }
        static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        Object Get(string entry)
        {
            if (entry == null || m_destroyed) return null;
            if (!m_loaded.TryGetValue(entry, out var o) || !o) m_loaded[entry] = o = Assets.FromBytes(entry, Path.GetFileNameWithoutExtension(entry), m_data[entry]);
            return o;
        }
        public Object mainAsset => m_names.Count > 0 ? Get(m_names[0]) : null;
        public bool Contains(string name) => Find(name) != null;
        public string[] GetAllAssetNames() => m_names.ToArray();
        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public Object LoadAsset(string name, Type type) => Assets.Match(Get(Find(name)), type);
        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
        public Object Load(string name) => LoadAsset(name);
        public Object Load(string name, Type type) => LoadAsset(name, type);
        public Object[] LoadAllAssets() => LoadAllAssets(typeof(Object));
        public T[] LoadAllAssets<T>() where T : Object => Array.ConvertAll(LoadAllAssets(typeof(T)), o => (T)o);
        public Object[] LoadAllAssets(Type type) { var l = new List<Object>(); foreach (var n in m_names) { var o = Assets.Match(Get(n), type); if (o != null) l.Add(o); } return l.ToArray(); }
        public Object[] LoadAll() => LoadAllAssets();
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var o in m_loaded.Values) Engine.DestroyNow(o);
            m_loaded.Clear(); m_data.Clear(); m_names.Clear();
            m_destroyed = true;
        }
    }

    internal static class Assets
    {
        internal static string Utf8(byte[] b)
        {
            if (b == null) return "";
            int off = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(b, off, b.Length - off);
        }
        internal static string Kind(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".txt": case ".bytes": case ".xml": case ".json": case ".csv": case ".lua": case ".ini": return "TextAsset";
                case ".prefab": return "GameObject";
                case ".png": case ".jpg": case ".jpeg": case ".tga": return "Texture2D";
                case ".mat": return "Material";
                case ".ogg": case ".wav": case ".mp3": return "AudioClip";
                default: return null;
            }
        }
        internal static Object FromBytes(string file, string name, byte[] data)
        {
            switch (Kind(file))
            {
                case "TextAsset": return new TextAsset { m_bytes = data, name = name };
                case "GameObject": return Prefab.Parse(Utf8(data), name, file);
                case null: return null;
                default: return CreateByName(Kind(file), name);
            }
        }
        internal static Object CreateByName(string typeName, string name)
        {
            var t = typeof(Object).Assembly.GetType("UnityEngine." + typeName);
            if (t == null) return null;
            Object o;
            if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null) o = (Object)Activator.CreateInstance(t, true);
            else if (t.GetConstructor(new[] { typeof(string) }) is ConstructorInfo cs) o = (Object)cs.Invoke(new object[] { name });
            else if (t.GetConstructor(new[] { typeof(int), typeof(int) }) is ConstructorInfo c2) o = (Object)c2.Invoke(new object[] { 2, 2 });
            else o = (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
            o.name = name;
            return o;
        }
        internal static Object Match(Object o, Type type)
        {
            if (o == null || type == null || type.IsInstanceOfType(o)) return o;
            if (o is GameObject g && typeof(Component).IsAssignableFrom(type)) return g.GetComponent(type);
            return null;
        }
        static string ResolveChild(string dir, string part)
        {
            var p = Path.Combine(dir, part);
            if (Directory.Exists(p) || File.Exists(p) || !Directory.Exists(dir)) return p;
            foreach (var e in Directory.EnumerateFileSystemEntries(dir))
                if (string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) return e;
            return p;
        }
        internal static string ResolveDir(string root, string rel)
        {
            string d = root;
            foreach (var part in rel.Split('/')) if (part.Length > 0) d = ResolveChild(d, part);
            return Directory.Exists(d) ? d : null;
        }
        internal static List<string> Candidates(string root, string rel)
        {
            var l = new List<string>();
            int i = rel.LastIndexOf('/');
            var dir = ResolveDir(root, i < 0 ? "" : rel.Substring(0, i));
            string file = rel.Substring(i + 1);
            if (dir == null) return l;
            foreach (var f in Directory.GetFiles(dir))
                if (Kind(f) != null && Path.GetFileNameWithoutExtension(f) == file) l.Add(f);
            if (l.Count == 0)
                foreach (var f in Directory.GetFiles(dir))
                    if (Kind(f) != null && string.Equals(Path.GetFileNameWithoutExtension(f), file, StringComparison.OrdinalIgnoreCase)) l.Add(f);
            l.Sort(StringComparer.Ordinal);
            return l;
        }
    }

    internal static class Prefab
    {
        static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();
        internal static Type FindType(string name)
        {
            lock (s_types)
            {
                if (s_types.TryGetValue(name, out var t)) return t;
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = asm.GetType(name);
                    if (t != null && typeof(Component).IsAssignableFrom(t)) break;
                    t = null;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (var x in types) if (x != null && x.Name == name && typeof(Component).IsAssignableFrom(x)) { t = x; break; }
                    if (t != null) break;
                }
                if (t != null) s_types[name] = t;
                return t;
            }
        }

        internal static GameObject Parse(string text, string assetName, string file)
        {
            GameObject root = null;
            var stack = new List<(int indent, object node)>();
            var members = new List<(Component c, string member, string value, int line)>();
            var lines = text.Replace("\r", "").Split('\n');
            for (int n = 0; n < lines.Length; n++)
            {
                string raw = lines[n].Replace("\t", "    ");
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int indent = raw.Length - raw.TrimStart().Length;
                int sp = line.IndexOf(' ');
                string key = sp < 0 ? line : line.Substring(0, sp), val = sp < 0 ? "" : line.Substring(sp + 1).Trim();
                while (stack.Count > 0 && stack[stack.Count - 1].indent >= indent) stack.RemoveAt(stack.Count - 1);
                object top = stack.Count > 0 ? stack[stack.Count - 1].node : null;
                try
                {
                    if (key == "object")
                    {
                        var g = new GameObject(val, false);
                        if (top is GameObject pg) { g.m_transform.m_parent = pg.m_transform; pg.m_transform.m_children.Add(g.m_transform); }
                        else if (root != null) throw new FormatException("a second root object");
                        root ??= g;
                        stack.Add((indent, g));
                    }
                    else if (key == "component")
                    {
                        if (!(top is GameObject g)) throw new FormatException("component outside an object");
                        var t = FindType(val) ?? throw new FormatException("unknown component type " + val);
                        var c = t == typeof(Transform) ? g.m_transform : g.AddComponent(t);
                        stack.Add((indent, c));
                    }
                    else if (top is GameObject g)
                    {
                        var tr = g.m_transform;
                        switch (key)
                        {
                            case "active": g.m_active = bool.Parse(val); break;
                            case "layer": g.layer = int.Parse(val, CultureInfo.InvariantCulture); break;
                            case "tag": g.tag = val; break;
                            case "position": tr.localPosition = (Vector3)Value(typeof(Vector3), val, null); break;
                            case "rotation": tr.localEulerAngles = (Vector3)Value(typeof(Vector3), val, null); break;
                            case "scale": tr.localScale = (Vector3)Value(typeof(Vector3), val, null); break;
                            default: throw new FormatException("unknown object setting " + key);
                        }
                    }
                    else if (top is Component c) members.Add((c, key, val, n + 1));
                    else throw new FormatException("unexpected line");
                }
                catch (Exception e) { Debug.LogWarning($"Prefab {file}:{n + 1}: {e.Message}"); }
            }
            if (root == null) { Debug.LogWarning($"Prefab {file}: no object"); return null; }
            root.m_name = root.m_name.Length > 0 ? root.m_name : assetName;
            foreach (var (c, member, value, line) in members)
            {
                try { Assign(c, member, value, root); }
                catch (Exception e) { Debug.LogWarning($"Prefab {file}:{line}: {member}: {(e is TargetInvocationException ti ? ti.InnerException : e).Message}"); }
            }
            return root;
        }

        static void Assign(Component c, string member, string value, GameObject root)
        {
            for (var t = c.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(member, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) { f.SetValue(c, Value(f.FieldType, value, root)); return; }
                var p = t.GetProperty(member, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null && p.CanWrite) { p.SetValue(c, Value(p.PropertyType, value, root)); return; }
            }
            throw new MissingMemberException(c.GetType().Name, member);
        }

        static float[] Nums(string s)
        {
            var parts = s.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.ConvertAll(parts, x => float.Parse(x, CultureInfo.InvariantCulture));
        }
        internal static object Value(Type t, string s, GameObject root)
        {
            s = s.Trim();
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                var et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                var parts = s.Length == 0 ? new string[0] : s.Split(';');
                var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(et));
                foreach (var p in parts) list.Add(Value(et, p, root));
                if (!t.IsArray) return list;
                var arr = Array.CreateInstance(et, list.Count); list.CopyTo(arr, 0); return arr;
            }
            if (s == "null" && !t.IsValueType) return null;
            if (t == typeof(string)) return Unquote(s);
            if (t.IsEnum) return Enum.Parse(t, s, true);
            if (t == typeof(bool)) return bool.Parse(s);
            if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
            if (t == typeof(Vector2)) { var v = Nums(s); return new Vector2(v[0], v[1]); }
            if (t == typeof(Vector3)) { var v = Nums(s); return new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 0); }
            if (t == typeof(Vector4)) { var v = Nums(s); return new Vector4(v[0], v[1], v[2], v[3]); }
            if (t == typeof(Rect)) { var v = Nums(s); return new Rect(v[0], v[1], v[2], v[3]); }
            if (t == typeof(Quaternion)) { var v = Nums(s); return v.Length == 4 ? new Quaternion(v[0], v[1], v[2], v[3]) : Quaternion.Euler(v[0], v[1], v[2]); }
            if (t == typeof(Color) || t == typeof(Color32))
            {
                Color col;
                if (s.StartsWith("#"))
                {
                    uint h = uint.Parse(s.Substring(1), NumberStyles.HexNumber);
                    if (s.Length == 7) h = (h << 8) | 0xFF;
                    col = new Color((h >> 24) / 255f, ((h >> 16) & 0xFF) / 255f, ((h >> 8) & 0xFF) / 255f, (h & 0xFF) / 255f);
                }
                else { var v = Nums(s); col = new Color(v[0], v[1], v[2], v.Length > 3 ? v[3] : 1f); }
                return t == typeof(Color) ? col : (object)(Color32)col;
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                if (s.StartsWith("@") && root != null)
                {
                    var tr = s.Length == 1 ? root.m_transform : root.m_transform.Find(s.Substring(1));
                    if (tr == null) throw new FormatException("no object at " + s);
                    if (t.IsAssignableFrom(typeof(GameObject))) return tr.m_go;
                    return tr.m_go.GetComponent(t) ?? throw new FormatException($"no {t.Name} at {s}");
                }
                return Resources.Load(s, t) ?? throw new FormatException("asset not found: " + s);
            }
            throw new NotSupportedException("unsupported member type " + t.Name);
        }
        static string Unquote(string s)
        {
            if (s.Length < 2 || s[0] != '"' || s[s.Length - 1] != '"') return s;
            var sb = new StringBuilder();
            for (int i = 1; i < s.Length - 1; i++)
            {
                char ch = s[i];
                if (ch == '\\' && i + 1 < s.Length - 1) { ch = s[++i]; sb.Append(ch == 'n' ? '\n' : ch == 't' ? '\t' : ch); }
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
