// Stand-in for the Unity engine's AndroidJavaObject/AndroidJavaClass; off Android these only log and return defaults (host program; not rebuilt).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string m_class;
        public AndroidJavaObject(string className, params object[] args) { m_class = className; Log("new"); }
        protected void Log(string what) => Debug.Log($"AndroidJavaObject {m_class}.{what}: no Java runtime here");
        public void Call(string methodName, params object[] args) => Log(methodName);
        public T Call<T>(string methodName, params object[] args) { Log(methodName); return default; }
        public void CallStatic(string methodName, params object[] args) => Log(methodName);
        public T CallStatic<T>(string methodName, params object[] args) { Log(methodName); return default; }
        public T Get<T>(string fieldName) { Log(fieldName); return default; }
        public void Set<T>(string fieldName, T val) => Log(fieldName);
        public T GetStatic<T>(string fieldName) { Log(fieldName); return default; }
        public void SetStatic<T>(string fieldName, T val) => Log(fieldName);
        /// <summary>
        /// Gives IntPtr.Zero in this stub; Unity returns the object's raw JNI reference.
        /// </summary>
        public IntPtr GetRawObject() => IntPtr.Zero;
        /// <summary>
        /// Releases nothing here, unlike Unity, which frees the Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
