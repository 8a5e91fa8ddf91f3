// Stand-in for the Unity engine's player loop, Time and coroutines (host program; not rebuilt).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    // Host API: the Player/tests drive frames with RunFrame and clear all engine state with Reset.
    public static class PlayerLoop
    {
        public static int frame;
        public static void RunFrame(float deltaTime) => Engine.RunFrame(deltaTime);
        public static void Reset() => Engine.Reset();
        // Sends a message (e.g. "OnApplicationPause", true) to every live MonoBehaviour.
        public static void SendToAll(string message, object arg = null) => Engine.SendToAll(message, arg);
    }

    public class Time
    {
        internal static double s_time, s_unscaled, s_real, s_fixed, s_levelStart;
        internal static float s_delta, s_unscaledDelta;
        internal static bool s_inFixed;
        public static float time => (float)(s_inFixed ? s_fixed : s_time);
        public static float deltaTime => s_inFixed ? fixedDeltaTime : s_delta;
        public static float unscaledTime => (float)s_unscaled;
        public static float unscaledDeltaTime => s_unscaledDelta;
        /// <summary>
        /// realtimeSinceStartup advances only by the delta passed to each RunFrame call, so here it
        /// always equals unscaledTime. In Unity it follows the real wall clock and keeps growing
        /// between frames.
        /// </summary>
        public static float realtimeSinceStartup => (float)s_real;
        public static float fixedTime => (float)s_fixed;
        public static float timeSinceLevelLoad => (float)(s_time - s_levelStart);
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        /// <summary>
        /// maximumDeltaTime is stored but never read by RunFrame, so deltaTime is not capped and
        /// the fixed-step loop runs as many steps as the frame's time needs. Unity clamps deltaTime
        /// to this value, which also limits how many fixed steps a long frame catches up.
        /// </summary>
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        internal static void Reset()
        {
            s_time = s_unscaled = s_real = s_fixed = s_levelStart = 0; s_delta = s_unscaledDelta = 0; s_inFixed = false;
            frameCount = 0; timeScale = 1f; fixedDeltaTime = 0.02f; maximumDeltaTime = 0.3333333f;
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal float m_Seconds; public WaitForSeconds(float seconds) { m_Seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// progress is only ever 0 or 1 in this stub. Unity reports intermediate values while the
        /// operation is loading.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        /// <summary>
        /// priority is stored but never read here, so it does not change the order in which pending
        /// operations complete. Unity uses it to order asynchronous operations.
        /// </summary>
        public int priority { get; set; }
        /// <summary>
        /// allowSceneActivation is stored but ignored: the pending load still completes in the next
        /// ProcessLevelLoad and sets isDone. In Unity, setting it to false holds the operation at
        /// about 0.9 progress with isDone false until it is set back to true.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { Frame, Time, Fixed, EndOfFrame, Other }
        internal MonoBehaviour m_owner;
        internal IEnumerator m_root;
        internal string m_method;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal Wait m_wait;
        internal object m_waitObj;
        internal int m_waitFrame;
        internal double m_until;
        internal bool m_done;
        internal List<Coroutine> m_waiters;
        internal Coroutine() { }
    }

    internal static class Engine
    {
        internal static readonly List<GameObject> s_objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        class Invocation { public MonoBehaviour b; public string name; public MethodInfo m; public double due; public float rate; public bool dead; }
        static readonly List<Invocation> s_invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, double>> s_destroys = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<(Type, string, int), MethodInfo> s_methods = new Dictionary<(Type, string, int), MethodInfo>();
        internal static readonly Dictionary<string, Action> s_scenes = new Dictionary<string, Action>();
        internal static readonly List<string> s_sceneOrder = new List<string>();
        static string s_pendingLoad, s_building;
        static List<AsyncOperation> s_pendingOps = new List<AsyncOperation>();

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.m_destroyed;
        internal static IEnumerable<GameObject> Objects() { foreach (var g in s_objects.ToArray()) if (!g.m_destroyed) yield return g; }
        internal static int RootIndex(GameObject g) { int i = 0; foreach (var o in Objects()) { if (o == g) return i; if (o.m_transform.m_parent == null) i++; } return 0; }

        internal static IEnumerable<Object> FindAll(Type type)
        {
            foreach (var g in Objects())
            {
                if (!g.activeInHierarchy) continue;
                if (type.IsInstanceOfType(g)) yield return g;
                foreach (var c in g.m_components.ToArray()) if (type.IsInstanceOfType(c) && !c.m_destroyed) yield return c;
            }
        }

        internal static object Create(Type type)
        {
            try { return Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { return RuntimeHelpers.GetUninitializedObject(type); }
        }

        // ---- messages ----
        internal static MethodInfo FindMethod(Type type, string name, int argc)
        {
            var key = (type, name, argc);
            lock (s_methods)
            {
                if (s_methods.TryGetValue(key, out var found)) return found;
                for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                {
                    foreach (var m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (m.Name != name || m.IsGenericMethodDefinition) continue;
                        int n = m.GetParameters().Length;
                        if (argc == -1 ? n <= 1 : n == argc) { found = m; break; }
                    }
                    if (found != null) break;
                }
                s_methods[key] = found;
                return found;
            }
        }
        internal static void Report(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Debug.LogException(e);
        }
        static void Call(MonoBehaviour b, MethodInfo m, object arg)
        {
            try { m.Invoke(b, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (Exception e) { Report(e); }
        }
        static void Call(MonoBehaviour b, string name) { var m = FindMethod(b.GetType(), name, 0); if (m != null) Call(b, m, null); }
        static void Call(Action a) { try { a(); } catch (Exception e) { Report(e); } }
        static Action Bind(MonoBehaviour b, string name) { var m = FindMethod(b.GetType(), name, 0); return m == null ? null : (Action)m.CreateDelegate(typeof(Action), b); }

        internal static bool Send(GameObject g, string name, object value)
        {
            if (!g.activeInHierarchy) return false;
            bool any = false;
            foreach (var c in g.m_components.ToArray())
            {
                if (!(c is MonoBehaviour b) || b.m_destroyed) continue;
                var m = FindMethod(b.GetType(), name, -1);
                if (m == null) continue;
                any = true;
                Call(b, m, value);
            }
            return any;
        }
        internal static void SendToAll(string name, object arg)
        {
            foreach (var b in s_behaviours.ToArray())
            {
                if (b.m_destroyed || !b.m_go.activeInHierarchy) continue;
                var m = FindMethod(b.GetType(), name, -1);
                if (m != null) Call(b, m, arg);
            }
        }

        // ---- lifecycle ----
        internal static void Register(GameObject g) { g.m_inScene = true; g.m_scene = s_building ?? Application.loadedLevelName; s_objects.Add(g); }
        internal static void AddBehaviour(MonoBehaviour b) => Refresh(b);
        internal static void Refresh(MonoBehaviour b)
        {
            var g = b.m_go;
            if (b.m_destroyed || g == null || !g.m_inScene) return;
            if (!b.m_registered)
            {
                b.m_registered = true;
                s_behaviours.Add(b);
                b.m_update = Bind(b, "Update"); b.m_lateUpdate = Bind(b, "LateUpdate"); b.m_fixedUpdate = Bind(b, "FixedUpdate");
            }
            bool act = g.activeInHierarchy;
            if (act && !b.m_awoken) { b.m_awoken = true; Call(b, "Awake"); act = g.activeInHierarchy && !b.m_destroyed; }
            bool want = act && b.m_enabled && !b.m_destroyed;
            if (want != b.m_live) { b.m_live = want; Call(b, want ? "OnEnable" : "OnDisable"); }
            if (!act) StopCoroutines(b, c => true);
        }
        internal static void RefreshTree(GameObject g)
        {
            if (!g.m_inScene || g.m_destroyed) return;
            foreach (var c in g.m_components.ToArray()) if (c is MonoBehaviour b) Refresh(b);
            foreach (var ch in g.m_transform.m_children.ToArray()) RefreshTree(ch.m_go);
        }
        internal static void Reparented(GameObject g) { if (g != null && g.m_inScene) RefreshTree(g); }

        // ---- instantiate ----
        internal static Object Clone(Object orig, Transform parent, bool worldStays, Vector3? pos, Quaternion? rot)
        {
            if (Dead(orig)) throw new ArgumentException("The Object you want to instantiate is null.");
            var src = orig as GameObject ?? (orig as Component)?.m_go;
            if (src == null) return orig.CloneRaw();
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var copy = CloneTree(src, map);
            copy.m_name = src.m_name + "(Clone)";
            foreach (var kv in map)
                if (kv.Key is Component sc && !(sc is Transform)) CopyFields(sc, kv.Value, map);
            var tr = copy.m_transform;
            if (parent != null) { tr.m_parent = parent; parent.m_children.Add(tr); }
            if (worldStays) { tr.position = src.m_transform.position; tr.rotation = src.m_transform.rotation; }
            if (pos.HasValue) { tr.position = pos.Value; tr.rotation = rot.Value; }
            if (parent == null || parent.m_go.m_inScene)
            {
                RegisterTree(copy);
                RefreshTree(copy);
            }
            return map[orig];
        }
        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.m_name, false) { m_active = src.m_active, layer = src.layer, tag = src.tag };
            map[src] = g; map[src.m_transform] = g.m_transform;
            g.m_transform.CopyLocal(src.m_transform);
            foreach (var c in src.m_components)
            {
                if (c is Transform) continue;
                var n = (Component)Create(c.GetType());
                g.Attach(n);
                map[c] = n;
            }
            foreach (var ch in src.m_transform.m_children)
            {
                var cg = CloneTree(ch.m_go, map);
                cg.m_transform.m_parent = g.m_transform;
                g.m_transform.m_children.Add(cg.m_transform);
            }
            return g;
        }
        static void RegisterTree(GameObject g) { Register(g); foreach (var ch in g.m_transform.m_children) RegisterTree(ch.m_go); }
        static bool IsCoreBase(Type t) => t == null || t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component) || t == typeof(Object) || t == typeof(object);
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth = 0)
        {
            if (src is Behaviour sb) ((Behaviour)dst).m_enabled = sb.m_enabled;
            for (var t = src.GetType(); !IsCoreBase(t); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    // Every instance field except constants and [NonSerialized] ones is copied,
                    // private fields included. Unity's Instantiate copies only serialized fields
                    // (public, or marked SerializeField), so a private unmarked field keeps its
                    // default in a Unity clone but carries the source's value here.
                    if (f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (CopyValue(f.GetValue(src), map, depth, out var v)) f.SetValue(dst, v);
                }
        }
        static bool CopyValue(object v, Dictionary<Object, Object> map, int depth, out object r)
        {
            r = v;
            if (v == null || v is string || v.GetType().IsValueType) return true;
            if (v is Object o) { if (map.TryGetValue(o, out var m)) r = m; return true; }
            if (v is Delegate || depth > 8) return false;
            var t = v.GetType();
            if (v is Array a && a.Rank == 1)
            {
                var na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) { var e = a.GetValue(i); na.SetValue(CopyValue(e, map, depth + 1, out var ne) ? ne : e, i); }
                r = na; return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var e in (IList)v) nl.Add(CopyValue(e, map, depth + 1, out var ne) ? ne : e);
                r = nl; return true;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly && !t.IsArray)
            {
                var n = RuntimeHelpers.GetUninitializedObject(t);
                for (var bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                    foreach (var f in bt.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        f.SetValue(n, CopyValue(f.GetValue(v), map, depth + 1, out var fv) ? fv : f.GetValue(v));
                r = n; return true;
            }
            return false;
        }

        // ---- destroy ----
        internal static void ScheduleDestroy(Object o, float t) { lock (s_destroys) s_destroys.Add(new KeyValuePair<Object, double>(o, Time.s_time + Math.Max(0, t))); }
        static void ProcessDestroys()
        {
            List<Object> due = new List<Object>();
            lock (s_destroys)
            {
                for (int i = 0; i < s_destroys.Count; i++)
                    if (s_destroys[i].Value <= Time.s_time + 1e-9) { due.Add(s_destroys[i].Key); s_destroys.RemoveAt(i--); }
            }
            foreach (var o in due) DestroyNow(o);
        }
        internal static void DestroyNow(Object o)
        {
            if (Dead(o)) return;
            if (o is GameObject g)
            {
                var all = new List<GameObject>();
                Collect(g, all);
                foreach (var x in all) foreach (var c in x.m_components.ToArray()) if (c is MonoBehaviour b && b.m_live) { b.m_live = false; Call(b, "OnDisable"); }
                foreach (var x in all) foreach (var c in x.m_components.ToArray()) if (c is MonoBehaviour b && b.m_awoken && !b.m_destroyed) { b.m_destroyed = true; Call(b, "OnDestroy"); }
                foreach (var x in all)
                {
                    foreach (var c in x.m_components) { c.m_destroyed = true; if (c is MonoBehaviour b) Forget(b); }
                    x.m_destroyed = true;
                }
                g.m_transform.m_parent?.m_children.Remove(g.m_transform);
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour b)
                {
                    if (b.m_live) { b.m_live = false; Call(b, "OnDisable"); }
                    if (b.m_awoken && !b.m_destroyed) { b.m_destroyed = true; Call(b, "OnDestroy"); }
                    Forget(b);
                }
                c.m_destroyed = true;
                c.m_go?.m_components.Remove(c);
            }
            else o.m_destroyed = true;
        }
        static void Collect(GameObject g, List<GameObject> all) { all.Add(g); foreach (var ch in g.m_transform.m_children.ToArray()) Collect(ch.m_go, all); }
        static void Forget(MonoBehaviour b) { b.m_destroyed = true; StopCoroutines(b, c => true); CancelInvoke(b, null); }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator e, string method)
        {
            if (e == null) { Debug.LogError("StartCoroutine: routine is null"); return null; }
            if (b.m_destroyed || b.m_go == null || !b.m_go.m_inScene || !b.m_go.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{b.m_go?.m_name}' is inactive!");
                return null;
            }
            var co = new Coroutine { m_owner = b, m_root = e, m_method = method };
            co.m_stack.Push(e);
            s_coroutines.Add(co);
            Step(co);
            return co;
        }
        internal static void StopCoroutines(MonoBehaviour b, Predicate<Coroutine> which)
        {
            foreach (var c in s_coroutines.ToArray()) if (c.m_owner == b && !c.m_done && which(c)) Finish(c);
        }
        static void Finish(Coroutine co)
        {
            if (co.m_done) return;
            co.m_done = true;
            co.m_stack.Clear();
            if (co.m_waiters != null) foreach (var w in co.m_waiters.ToArray()) if (!w.m_done && w.m_waitObj == co) Step(w);
        }
        static void Step(Coroutine co)
        {
            while (!co.m_done)
            {
                var top = co.m_stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); Finish(co); return; }
                if (co.m_done) return;
                if (!moved)
                {
                    co.m_stack.Pop();
                    if (co.m_stack.Count == 0) { Finish(co); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator ie) { co.m_stack.Push(ie); continue; }
                if (y is Coroutine inner)
                {
                    if (inner.m_done) continue;
                    (inner.m_waiters ??= new List<Coroutine>()).Add(co);
                }
                co.m_waitObj = y;
                co.m_waitFrame = Time.frameCount;
                co.m_wait = y is WaitForSeconds ? Coroutine.Wait.Time : y is WaitForFixedUpdate ? Coroutine.Wait.Fixed : y is WaitForEndOfFrame ? Coroutine.Wait.EndOfFrame
                    : y is Coroutine || y is AsyncOperation ? Coroutine.Wait.Other : Coroutine.Wait.Frame;
                if (y is WaitForSeconds w) co.m_until = Time.s_time + w.m_Seconds;
                return;
            }
        }
        static void Resume(Coroutine.Wait kind)
        {
            foreach (var co in s_coroutines.ToArray())
            {
                if (co.m_done || co.m_wait != kind) continue;
                bool go = kind switch
                {
                    Coroutine.Wait.Frame => co.m_waitFrame < Time.frameCount,
                    Coroutine.Wait.Time => co.m_waitFrame < Time.frameCount && Time.s_time >= co.m_until - 1e-6,
                    Coroutine.Wait.Other => co.m_waitObj is AsyncOperation op && op.isDone,
                    _ => true
                };
                if (go) Step(co);
            }
            s_coroutines.RemoveAll(c => c.m_done);
        }

        // ---- invoke ----
        internal static void AddInvoke(MonoBehaviour b, string name, float time, float rate)
        {
            var m = FindMethod(b.GetType(), name, 0);
            if (m == null) { Debug.LogError($"Trying to Invoke method: {b.GetType().Name}.{name} couldn't be called."); return; }
            s_invokes.Add(new Invocation { b = b, name = name, m = m, due = Time.s_time + time, rate = rate });
        }
        internal static void CancelInvoke(MonoBehaviour b, string name)
        {
            foreach (var i in s_invokes) if (i.b == b && (name == null || i.name == name)) i.dead = true;
            s_invokes.RemoveAll(i => i.dead);
        }
        internal static bool IsInvoking(MonoBehaviour b, string name) => s_invokes.Exists(i => !i.dead && i.b == b && (name == null || i.name == name));
        static void RunInvokes()
        {
            foreach (var i in s_invokes.ToArray())
            {
                if (i.dead || i.due > Time.s_time + 1e-6) continue;
                if (i.b.m_destroyed) { i.dead = true; continue; }
                if (i.rate < 0) i.dead = true; else i.due += Math.Max(i.rate, 1e-4);
                Call(i.b, i.m, null);
            }
            s_invokes.RemoveAll(i => i.dead);
        }

        // ---- scenes ----
        internal static void LoadLevel(string name, AsyncOperation op)
        {
            if (name == null || !s_scenes.ContainsKey(name))
            {
                Debug.LogError($"Level '{name}' (-1) couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            s_pendingLoad = name;
            if (op != null) s_pendingOps.Add(op);
        }
        static void ProcessLevelLoad()
        {
            var name = s_pendingLoad;
            if (name == null) return;
            s_pendingLoad = null;
            foreach (var g in Objects()) if (g.m_transform.m_parent == null && !g.m_dontDestroy) DestroyNow(g);
            Application.loadedLevelName = name;
            Application.loadedLevel = s_sceneOrder.IndexOf(name);
            Time.s_levelStart = Time.s_time;
            s_building = name;
            try { s_scenes[name]?.Invoke(); }
            catch (Exception e) { Report(e); }
            finally { s_building = null; }
            foreach (var b in s_behaviours.ToArray())
            {
                if (b.m_destroyed || !b.m_go.activeInHierarchy) continue;
                var m = FindMethod(b.GetType(), "OnLevelWasLoaded", -1);
                if (m != null) Call(b, m, Application.loadedLevel);
            }
            foreach (var op in s_pendingOps) op.isDone = true;
            s_pendingOps.Clear();
        }
        internal static bool UnloadLevel(string name)
        {
            bool any = false;
            foreach (var g in Objects()) if (g.m_transform.m_parent == null && !g.m_dontDestroy && g.m_scene == name) { ScheduleDestroy(g, 0); any = true; }
            return any || s_scenes.ContainsKey(name ?? "");
        }

        // ---- frame ----
        internal static void RunFrame(float dt)
        {
            PlayerLoop.frame++;
            Time.frameCount++;
            Input.BeginFrame();
            Time.s_unscaledDelta = dt;
            Time.s_unscaled += dt;
            Time.s_real += dt;
            Time.s_delta = dt * Time.timeScale;
            Time.s_time += Time.s_delta;
            float fdt = Time.fixedDeltaTime;
            if (fdt > 0)
                while (Time.s_fixed + fdt <= Time.s_time + 1e-6)
                {
                    Time.s_fixed += fdt;
                    Time.s_inFixed = true;
                    try
                    {
                        StartPending();
                        foreach (var b in s_behaviours.ToArray()) if (b.m_live && b.m_started && b.m_fixedUpdate != null) Call(b.m_fixedUpdate);
                        Resume(Coroutine.Wait.Fixed);
                    }
                    finally { Time.s_inFixed = false; }
                }
            StartPending();
            foreach (var b in s_behaviours.ToArray()) if (b.m_live && b.m_started && b.m_update != null) Call(b.m_update);
            Resume(Coroutine.Wait.Frame);
            Resume(Coroutine.Wait.Time);
            Resume(Coroutine.Wait.Other);
            RunInvokes();
            foreach (var b in s_behaviours.ToArray()) if (b.m_live && b.m_started && b.m_lateUpdate != null) Call(b.m_lateUpdate);
            Resume(Coroutine.Wait.EndOfFrame);
            ProcessDestroys();
            ProcessLevelLoad();
            ProcessDestroys();
            s_behaviours.RemoveAll(b => b.m_destroyed);
            s_objects.RemoveAll(g => g.m_destroyed);
        }
        static void StartPending()
        {
            foreach (var b in s_behaviours.ToArray())
                if (b.m_live && !b.m_started) { b.m_started = true; Call(b, "Start"); }
        }

        internal static void Reset()
        {
            // As a player that quits: every object gets its OnDisable/OnDestroy before the state is cleared.
            foreach (var g in s_objects.ToArray()) if (g.m_transform.m_parent == null) DestroyNow(g);
            foreach (var g in s_objects)
            {
                foreach (var c in g.m_components) c.m_destroyed = true;
                g.m_destroyed = true;
            }
            s_objects.Clear(); s_behaviours.Clear(); s_coroutines.Clear(); s_invokes.Clear();
            lock (s_destroys) s_destroys.Clear();
            s_scenes.Clear(); s_sceneOrder.Clear(); s_pendingLoad = null; s_building = null; s_pendingOps.Clear();
            PlayerLoop.frame = 0;
            Time.Reset();
            PlayerPrefs.DeleteAll();
            Input.Reset();
            Resources.ClearCache();
            Application.ResetState();
        }
    }
}
