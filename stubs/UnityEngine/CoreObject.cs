// Stand-in for the Unity engine's Object/GameObject/Component/Behaviour/MonoBehaviour (host program; not rebuilt).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        static int s_nextId;
        internal static int NewId() => System.Threading.Interlocked.Increment(ref s_nextId);
        internal int m_id = NewId();
        internal string m_name = "";
        internal bool m_destroyed;

        public string name
        {
            get => this is Component c && c.m_go != null ? c.m_go.m_name : m_name;
            set { if (this is Component c && c.m_go != null) c.m_go.m_name = value; else m_name = value; }
        }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() => m_id;
        /// <summary>
        /// Fields are copied by a constructor that takes the same type if one exists, else by a
        /// shallow MemberwiseClone, so reference fields stay shared with the original, unlike
        /// Unity, which deep-copies serialized data into the clone.
        /// </summary>
        internal Object CloneRaw()
        {
            var copy = GetType().GetConstructor(new[] { GetType() });
            var o = copy != null ? (Object)copy.Invoke(new object[] { this }) : (Object)MemberwiseClone();
            o.m_id = NewId(); o.m_destroyed = false; o.m_name = m_name + "(Clone)";
            return o;
        }
        public override string ToString() => m_destroyed ? "null" : $"{name} ({GetType().FullName})";
        public override bool Equals(object o) => ReferenceEquals(this, o) || (o == null && m_destroyed);
        public override int GetHashCode() => m_id;

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.m_destroyed;
        public static implicit operator bool(Object o) => !Dead(o);
        public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (Dead(a) && Dead(b));
        public static bool operator !=(Object a, Object b) => !(a == b);

        public static Object Instantiate(Object original) => Engine.Clone(original, null, false, null, null);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, null, false, position, rotation);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) => Engine.Clone(original, parent, false, position, rotation);
        public static Object Instantiate(Object original, Transform parent) => Engine.Clone(original, parent, false, null, null);
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) => Engine.Clone(original, parent, instantiateInWorldSpace, null, null);
        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Instantiate((Object)original, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Instantiate((Object)original, position, rotation, parent);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Instantiate((Object)original, parent, worldPositionStays);

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t) { if (!Dead(obj)) Engine.ScheduleDestroy(obj, t); }
        public static void DestroyImmediate(Object obj) => Engine.DestroyNow(obj);
        /// <summary>
        /// The allowDestroyingAssets flag is ignored here, unlike Unity, which refuses to destroy
        /// an asset unless this flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) => Engine.DestroyNow(obj);
        public static void DestroyObject(Object obj) => Destroy(obj);
        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            // The root of a child object is marked here, unlike Unity, which only honours this
            // call for root game objects and warns on a child.
            if (go != null) go.transform.root.gameObject.m_dontDestroy = true;
        }
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type type) { foreach (var o in Engine.FindAll(type)) return o; return null; }
        public static T[] FindObjectsOfType<T>() where T : Object { var l = new List<T>(); foreach (var o in Engine.FindAll(typeof(T))) l.Add((T)o); return l.ToArray(); }
        public static Object[] FindObjectsOfType(Type type) => new List<Object>(Engine.FindAll(type)).ToArray();
    }

    public class Component : Object
    {
        internal GameObject m_go;
        public GameObject gameObject => m_go;
        public Transform transform => m_go?.m_transform;
        public string tag { get => m_go.tag; set => m_go.tag = value; }
        public bool CompareTag(string t) => m_go.CompareTag(t);
        public T GetComponent<T>() => m_go.GetComponent<T>();
        public Component GetComponent(Type t) => m_go.GetComponent(t);
        public Component GetComponent(string t) => m_go.GetComponent(t);
        public T[] GetComponents<T>() => m_go.GetComponents<T>();
        public void GetComponents<T>(List<T> results) => m_go.GetComponents(results);
        public Component[] GetComponents(Type t) => m_go.GetComponents(t);
        public T GetComponentInChildren<T>() => m_go.GetComponentInChildren<T>();
        public T GetComponentInChildren<T>(bool includeInactive) => m_go.GetComponentInChildren<T>(includeInactive);
        public Component GetComponentInChildren(Type t) => m_go.GetComponentInChildren(t);
        public T[] GetComponentsInChildren<T>() => m_go.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive) => m_go.GetComponentsInChildren<T>(includeInactive);
        public void GetComponentsInChildren<T>(List<T> results) => m_go.GetComponentsInChildren(results);
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) => m_go.GetComponentsInChildren(includeInactive, results);
        public Component[] GetComponentsInChildren(Type t, bool includeInactive = false) => m_go.GetComponentsInChildren(t, includeInactive);
        public T GetComponentInParent<T>() => m_go.GetComponentInParent<T>();
        public Component GetComponentInParent(Type t) => m_go.GetComponentInParent(t);
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => m_go.GetComponentsInParent<T>(includeInactive);
        public void SendMessage(string m) => m_go.SendMessage(m);
        public void SendMessage(string m, object v) => m_go.SendMessage(m, v);
        public void SendMessage(string m, SendMessageOptions o) => m_go.SendMessage(m, o);
        public void SendMessage(string m, object v, SendMessageOptions o) => m_go.SendMessage(m, v, o);
        public void BroadcastMessage(string m) => m_go.BroadcastMessage(m);
        public void BroadcastMessage(string m, object v) => m_go.BroadcastMessage(m, v);
        public void BroadcastMessage(string m, SendMessageOptions o) => m_go.BroadcastMessage(m, o);
        public void BroadcastMessage(string m, object v, SendMessageOptions o) => m_go.BroadcastMessage(m, v, o);
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get => m_enabled;
            set { if (m_enabled == value) return; m_enabled = value; if (this is MonoBehaviour mb) Engine.Refresh(mb); }
        }
        public bool isActiveAndEnabled => m_enabled && m_go != null && m_go.activeInHierarchy && !m_destroyed;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken, m_started, m_live, m_registered;
        internal Action m_update, m_lateUpdate, m_fixedUpdate;
        public bool useGUILayout { get; set; } = true;
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Engine.FindMethod(GetType(), methodName, value == null ? -1 : 1);
            if (m == null) { Debug.LogError($"Coroutine '{methodName}' couldn't be started!"); return null; }
            var e = m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null) as IEnumerator;
            return Engine.StartCoroutine(this, e, methodName);
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
        public void StopCoroutine(IEnumerator routine) => Engine.StopCoroutines(this, c => c.m_root == routine);
        public void StopCoroutine(Coroutine routine) => Engine.StopCoroutines(this, c => c == routine);
        public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, c => c.m_method == methodName);
        public void StopAllCoroutines() => Engine.StopCoroutines(this, c => true);
        public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke() => Engine.CancelInvoke(this, null);
        public void CancelInvoke(string methodName) => Engine.CancelInvoke(this, methodName);
        public bool IsInvoking() => Engine.IsInvoking(this, null);
        public bool IsInvoking(string methodName) => Engine.IsInvoking(this, methodName);
        public static void print(object message) => Debug.Log(message);
    }

    public sealed class GameObject : Object
    {
        internal Transform m_transform;
        internal List<Component> m_components = new List<Component>();
        internal bool m_active = true, m_inScene, m_dontDestroy;
        internal string m_scene;
        int m_layer;
        string m_tag = "Untagged";

        internal GameObject(string name, bool inScene)
        {
            m_name = name ?? "";
            m_transform = new Transform();
            Attach(m_transform);
            if (inScene) Engine.Register(this);
        }
        public GameObject() : this("New Game Object", true) { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true) { foreach (var t in components) AddComponent(t); }

        public GameObject gameObject => this;
        public Transform transform => m_transform;
        /// <summary>
        /// Any int is stored here, unlike Unity, which logs an error for a layer outside 0 to 31.
        /// </summary>
        public int layer { get => m_layer; set => m_layer = value; }
        /// <summary>
        /// Any string is accepted here, and null becomes "Untagged", unlike Unity, which throws for
        /// a tag not defined in the tag manager.
        /// </summary>
        public string tag { get => m_tag; set => m_tag = value ?? "Untagged"; }
        /// <summary>
        /// This is a plain string compare, so an undefined tag just gives false, unlike Unity,
        /// which logs an error for an unknown tag.
        /// </summary>
        public bool CompareTag(string t) => m_tag == t;
        public bool activeSelf => m_active;
        public bool activeInHierarchy => m_active && !m_destroyed && (m_transform.m_parent == null || m_transform.m_parent.m_go.activeInHierarchy);
        public void SetActive(bool value)
        {
            if (m_active == value) return;
            m_active = value;
            Engine.RefreshTree(this);
        }

        internal void Attach(Component c) { c.m_go = this; m_components.Add(c); }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract) { Debug.LogError($"AddComponent: cannot add '{type}'"); return null; }
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (t != null && GetComponent(t) == null) AddComponent(t);
            var c = (Component)Engine.Create(type);
            Attach(c);
            if (m_inScene && c is MonoBehaviour mb) Engine.AddBehaviour(mb);
            return c;
        }

        public T GetComponent<T>() { foreach (var c in m_components) if (c is T t) return t; return default; }
        public Component GetComponent(Type type) { foreach (var c in m_components) if (type.IsInstanceOfType(c)) return c; return null; }
        public Component GetComponent(string type) { foreach (var c in m_components) if (c.GetType().Name == type || c.GetType().FullName == type) return c; return null; }
        public T[] GetComponents<T>() { var l = new List<T>(); GetComponents(l); return l.ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); foreach (var c in m_components) if (c is T t) results.Add(t); }
        public Component[] GetComponents(Type type) => m_components.FindAll(type.IsInstanceOfType).ToArray();

        internal void Walk(bool includeInactive, Func<GameObject, bool> visit)
        {
            if (!includeInactive && !activeInHierarchy) return;
            if (visit(this)) return;
            foreach (var ch in m_transform.m_children.ToArray()) { ch.m_go.Walk(includeInactive, visit); }
        }
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) { T r = default; bool found = false; Walk(includeInactive, g => { if (found) return true; var c = g.GetComponent<T>(); if (c != null) { r = c; found = true; } return found; }); return r; }
        public Component GetComponentInChildren(Type type, bool includeInactive = false) { Component r = null; Walk(includeInactive, g => { if (r != null) return true; r = g.GetComponent(type); return r != null; }); return r; }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) { var l = new List<T>(); GetComponentsInChildren(includeInactive, l); return l.ToArray(); }
        public void GetComponentsInChildren<T>(List<T> results) => GetComponentsInChildren(false, results);
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); Walk(includeInactive, g => { foreach (var c in g.m_components) if (c is T t) results.Add(t); return false; }); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { var l = new List<Component>(); Walk(includeInactive, g => { l.AddRange(g.GetComponents(type)); return false; }); return l.ToArray(); }
        public T GetComponentInParent<T>() { for (var t = m_transform; t != null; t = t.m_parent) if (t.m_go.activeInHierarchy) { var c = t.m_go.GetComponent<T>(); if (c != null) return c; } return default; }
        public Component GetComponentInParent(Type type) { for (var t = m_transform; t != null; t = t.m_parent) if (t.m_go.activeInHierarchy) { var c = t.m_go.GetComponent(type); if (c != null) return c; } return null; }
        public T[] GetComponentsInParent<T>(bool includeInactive = false) { var l = new List<T>(); for (var t = m_transform; t != null; t = t.m_parent) if (includeInactive || t.m_go.activeInHierarchy) l.AddRange(t.m_go.GetComponents<T>()); return l.ToArray(); }

        public void SendMessage(string m) => SendMessage(m, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string m, object v) => SendMessage(m, v, SendMessageOptions.RequireReceiver);
        public void SendMessage(string m, SendMessageOptions o) => SendMessage(m, null, o);
        public void SendMessage(string m, object v, SendMessageOptions o) { if (!Engine.Send(this, m, v) && o == SendMessageOptions.RequireReceiver) Debug.LogError($"SendMessage {m} has no receiver!"); }
        public void BroadcastMessage(string m) => BroadcastMessage(m, null, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string m, object v) => BroadcastMessage(m, v, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string m, SendMessageOptions o) => BroadcastMessage(m, null, o);
        public void BroadcastMessage(string m, object v, SendMessageOptions o)
        {
            bool any = false;
            Walk(false, g => { any |= Engine.Send(g, m, v); return false; });
            if (!any && o == SendMessageOptions.RequireReceiver) Debug.LogError($"BroadcastMessage {m} has no receiver!");
        }

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            string path = name.TrimStart('/');
            int i = path.IndexOf('/');
            string first = i < 0 ? path : path.Substring(0, i);
            foreach (var g in Engine.Objects())
            {
                if (!g.activeInHierarchy) continue;
                if (i < 0) { if (g.m_name == path && (!name.StartsWith("/") || g.m_transform.m_parent == null)) return g; continue; }
                if (g.m_transform.m_parent != null || g.m_name != first) continue;
                var t = g.m_transform.Find(path.Substring(i + 1));
                if (t != null && t.m_go.activeInHierarchy) return t.m_go;
            }
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) { foreach (var g in Engine.Objects()) if (g.activeInHierarchy && g.m_tag == tag) return g; return null; }
    }
}
