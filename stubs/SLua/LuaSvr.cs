// Stand-in for SLua's LuaSvr (binder collection and script start), its attributes and LuaDelegation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;
        public LuaBinderAttribute(int order) { this.order = order; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class DoNotToLuaAttribute : Attribute { }

    public class LuaSvrGameObject : MonoBehaviour
    {
        public LuaState state;
    }

    public class LuaSvr
    {
        public static LuaSvrGameObject lgo;
        public LuaState luaState;
        public static LuaState mainState => LuaState.main;

        public LuaSvr()
        {
            luaState = new LuaState();
            if (lgo == null)
            {
                var go = new GameObject("LuaSvrProxy");
                lgo = go.AddComponent<LuaSvrGameObject>();
                UnityEngine.Object.DontDestroyOnLoad(go);
            }
            lgo.state = luaState;
        }

        // Runs every reg of every [LuaBinder] class's static GetBindList(), by ascending order, then complete.
        public void init(Action<int> tick, Action complete, bool debug = false)
        {
            var binders = new List<(int, Type)>();
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Type[] ts;
                try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types; }
                foreach (var t in ts)
                    if (t != null && t.GetCustomAttribute<LuaBinderAttribute>(false) is LuaBinderAttribute b) binders.Add((b.order, t));
            }
            var regs = new List<Action<IntPtr>>();
            foreach (var (_, t) in binders.OrderBy(x => x.Item1))
                if (t.GetMethod("GetBindList", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null) is Action<IntPtr>[] list) regs.AddRange(list);
            var L = luaState.lua;
            for (int i = 0; i < regs.Count; i++)
            {
                int top = L.GetTop();
                try { regs[i](luaState.L); }
                catch (Exception e) { Debug.LogError("Lua bind " + regs[i].Method.DeclaringType + ": " + e.Message); }
                L.SetTop(top);
                tick?.Invoke((i + 1) * 100 / regs.Count);
            }
            complete?.Invoke();
        }

        // Runs the script (through LuaState.loaderDelegate) and then its global main(), if any; returns main's result.
        public object start(string main)
        {
            if (main == null) return null;
            luaState.doFile(main);
            return luaState.getFunction("main")?.call();
        }
    }

    public class LuaDelegation : LuaObject
    {
        // Wraps the Lua function at p into a delegate of type T (nil gives null; the same function gives the same delegate).
        public static int checkDelegate<T>(IntPtr l, int p, out T ua)
        {
            ua = (T)(object)toDelegate(Lx(l), p, typeof(T));
            return 0;
        }
    }
}
