// Stand-in for SLua's LuaState, LuaVar, LuaFunction and LuaTable, over a KeraLua (Lua 5.4) state.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using KeraLua;

namespace SLua
{
    public class LuaState : IDisposable
    {
        public static LuaState main;
        // Reads a script by name (doFile, start, require); null means plain files: name, name.lua, dots as folders.
        public static Func<string, byte[]> loaderDelegate;
        internal Lua lua;
        internal static readonly ConcurrentQueue<int> deadRefs = new ConcurrentQueue<int>();

        public IntPtr L { get; private set; }
        public IntPtr handle => L;

        public LuaState()
        {
            lua = new Lua();
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            main = this;
            LuaObject.init(this);
        }

        internal Lua alive()
        {
            if (lua == null) return null;
            while (deadRefs.TryDequeue(out int r)) lua.Unref(LuaRegistry.Index, r);
            return lua;
        }

        public object doString(string str, string chunkname = "chunk") => doBuffer(Encoding.UTF8.GetBytes(str), chunkname);

        public object doBuffer(byte[] bytes, string chunkname)
        {
            var L = alive();
            if (L == null) return null;
            if (L.LoadBuffer(bytes, chunkname) != LuaStatus.OK)
            {
                UnityEngine.Debug.LogError(L.ToString(-1, false));
                L.Pop(1);
                return null;
            }
            return LuaObject.call(L, 0);
        }

        public object doFile(string fn)
        {
            var b = LuaObject.loadFile(fn);
            if (b == null) { UnityEngine.Debug.LogError("Can't find script " + fn); return null; }
            return doBuffer(b, "@" + fn);
        }

        public LuaFunction getFunction(string key) => this[key] as LuaFunction;
        public LuaTable getTable(string key) => this[key] as LuaTable;

        // Global by name; dots walk nested tables (raw access, no metamethods).
        public object this[string path]
        {
            get
            {
                var L = alive();
                if (L == null) return null;
                int top = L.GetTop();
                L.PushGlobalTable();
                foreach (var part in path.Split('.'))
                {
                    if (L.Type(-1) != LuaType.Table) { L.SetTop(top); return null; }
                    L.PushString(part);
                    L.RawGet(-2);
                }
                var r = LuaObject.toObject(L, -1);
                L.SetTop(top);
                return r;
            }
            set
            {
                var L = alive();
                if (L == null) return;
                int top = L.GetTop();
                L.PushGlobalTable();
                var parts = path.Split('.');
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    L.PushString(parts[i]);
                    if (L.RawGet(-2) != LuaType.Table)
                    {
                        L.Pop(1);
                        L.NewTable();
                        L.PushString(parts[i]);
                        L.PushCopy(-2);
                        L.RawSet(-4);
                    }
                }
                L.PushString(parts[parts.Length - 1]);
                LuaObject.pushVar(L, value);
                L.RawSet(-3);
                L.SetTop(top);
            }
        }

        public void Dispose()
        {
            if (lua != null) { lua.Close(); lua = null; L = IntPtr.Zero; }
            if (main == this) main = null;
        }
    }

    public class LuaVar : IDisposable
    {
        internal LuaState state;
        internal int valueref;

        public LuaVar() { }

        internal LuaVar(Lua L, int p)
        {
            state = LuaObject.state;
            L.PushCopy(p);
            valueref = L.Ref(LuaRegistry.Index);
        }

        public IntPtr L => state?.L ?? IntPtr.Zero;

        internal void push(Lua L)
        {
            if (valueref > 0 && state?.lua != null) L.RawGetInteger(LuaRegistry.Index, valueref); else L.PushNil();
        }

        public void Dispose()
        {
            if (valueref > 0 && state?.lua != null) state.lua.Unref(LuaRegistry.Index, valueref);
            valueref = 0;
            GC.SuppressFinalize(this);
        }

        ~LuaVar()
        {
            if (valueref > 0 && state?.lua != null && state == LuaState.main) LuaState.deadRefs.Enqueue(valueref);
        }
    }

    public class LuaFunction : LuaVar
    {
        internal LuaFunction(Lua L, int p) : base(L, p) { }

        public object call() => call(Array.Empty<object>());
        public object call(object a) => call(new[] { a });

        // Returns null (no result), the single result, or object[] for several; a Lua error is logged and yields null.
        public object call(params object[] args)
        {
            var L = state?.alive();
            if (L == null || valueref <= 0) return null;
            args = args ?? new object[] { null };
            L.CheckStack(args.Length + 3);
            push(L);
            foreach (var a in args) LuaObject.pushVar(L, a);
            return LuaObject.call(L, args.Length);
        }
    }

    public class LuaTable : LuaVar, IEnumerable<KeyValuePair<object, object>>
    {
        internal LuaTable(Lua L, int p) : base(L, p) { }

        public object this[string key] { get => get(key); set => set(key, value); }
        public object this[int key] { get => get(key); set => set(key, value); }

        object get(object k)
        {
            var L = state?.alive();
            if (L == null) return null;
            push(L);
            LuaObject.pushVar(L, k);
            L.RawGet(-2);
            var r = LuaObject.toObject(L, -1);
            L.Pop(2);
            return r;
        }

        void set(object k, object v)
        {
            var L = state?.alive();
            if (L == null) return;
            push(L);
            LuaObject.pushVar(L, k);
            LuaObject.pushVar(L, v);
            L.RawSet(-3);
            L.Pop(1);
        }

        public int length()
        {
            var L = state?.alive();
            if (L == null) return 0;
            push(L);
            int n = L.RawLen(-1);
            L.Pop(1);
            return n;
        }

        public IEnumerator<KeyValuePair<object, object>> GetEnumerator()
        {
            var list = new List<KeyValuePair<object, object>>();
            var L = state?.alive();
            if (L != null)
            {
                push(L);
                L.PushNil();
                while (L.Next(-2))
                {
                    list.Add(new KeyValuePair<object, object>(LuaObject.toObject(L, -2), LuaObject.toObject(L, -1)));
                    L.Pop(1);
                }
                L.Pop(1);
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
