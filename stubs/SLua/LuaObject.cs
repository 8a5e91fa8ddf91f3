// Stand-in for SLua's LuaObject: type registration and value conversion helpers used by the generated Lua_* wrappers.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    public class LuaObject
    {

        // Lua side of the bridge. C functions return (true, results...) or (false, message); ck turns the latter into an error.
        const string Boot = @"
local gc, tostr, eq, aget, aset, alen, log, loadmod = ...
local rawget, rawset, setmetatable, error, tostring = rawget, rawset, setmetatable, error, tostring
local function ck(ok, ...) if ok then return ... end error(..., 2) end
local function wrap(f) return function(...) return ck(f(...)) end end
local S = {cache = setmetatable({}, {__mode = 'v'}), dcache = setmetatable({}, {__mode = 'k'})}
function S.traceback(m) return debug.traceback(tostring(m), 2) end
print = function(...) local t = table.pack(...) for i = 1, t.n do t[i] = tostring(t[i]) end ck(log(table.concat(t, '\t'))) end
table.insert(package.searchers, 2, function(name)
  local f, e = ck(loadmod(name))
  if f then return f, name end
  if e then error(e, 2) end
  return '\n\tno script ' .. name .. ' from loaderDelegate'
end)
local function path(name)
  local t = _G
  for part in name:gmatch('[^%.]+') do
    local n = rawget(t, part)
    if n == nil then n = {} rawset(t, part, n) end
    t = n
  end
  return t
end
S.path = path
local ops = {op_Addition = '__add', op_Subtraction = '__sub', op_Multiply = '__mul', op_Division = '__div',
  op_UnaryNegation = '__unm', op_LessThan = '__lt', op_LessThanOrEqual = '__le'}
function S.begin(name) return {name = name, s = path(name), m = {}, p = {}, sp = {}, ops = {}} end
function S.method(c, name, f, inst)
  f = wrap(f)
  local st = name:sub(-2) == '_s'
  if st then name = name:sub(1, -3) end
  if inst == nil then inst = not st end
  if ops[name] then c.ops[ops[name]] = f elseif inst then c.m[name] = f else rawset(c.s, name, f) end
end
function S.prop(c, name, get, set, inst)
  (inst and c.p or c.sp)[name] = {get and wrap(get), set and wrap(set)}
end
local function base(name)
  return {__cs = true, __name = name, __gc = gc,
    __tostring = function(o) return ck(tostr(o)) end, __eq = function(a, b) return ck(eq(a, b)) end}
end
local function newmt(c)
  local mt = base(c.name)
  mt.__c = c
  mt.__index = function(o, k)
    local x = c
    repeat
      local f = x.m[k] if f ~= nil then return f end
      local p = x.p[k] if p then if p[1] then return p[1](o) end break end
      x = x.parent
    until not x
    error('Can not find ' .. tostring(k) .. ' in ' .. c.name, 2)
  end
  mt.__newindex = function(o, k, v)
    local x = c
    repeat
      local p = x.p[k] if p then if p[2] then return p[2](o, v) end break end
      x = x.parent
    until not x
    error('Can not set ' .. tostring(k) .. ' in ' .. c.name, 2)
  end
  local x = c
  while x do for k, v in pairs(x.ops) do if mt[k] == nil then mt[k] = v end end x = x.parent end
  return mt
end
function S.finish(c, ctor, pmt)
  c.parent = pmt and pmt.__c
  ctor = ctor and wrap(ctor)
  setmetatable(c.s, {__typename = c.name,
    __index = function(t, k)
      local x = c
      repeat
        local p = x.sp[k] if p then if p[1] then return p[1](t) end return nil end
        local f = x.m[k] if f ~= nil then return f end
        x = x.parent
        if x then f = rawget(x.s, k) if f ~= nil then return f end end
      until not x
    end,
    __newindex = function(t, k, v)
      local x = c
      repeat
        local p = x.sp[k]
        if p then if p[2] then return p[2](t, v) end error('Can not set ' .. tostring(k) .. ' in ' .. c.name, 2) end
        x = x.parent
      until not x
      rawset(t, k, v)
    end,
    __call = function(t, ...)
      if not ctor then error('Can not new ' .. c.name .. ': no constructor', 2) end
      return ctor(t, ...)
    end})
  return newmt(c)
end
S.objmt = newmt({name = 'object', m = {}, p = {}, sp = {}, ops = {}})
local amt = base('Array')
amt.__index = function(a, k) if k == 'Length' then return ck(alen(a)) end return ck(aget(a, k)) end
amt.__newindex = function(a, k, v) ck(aset(a, k, v)) end
amt.__len = function(a) return ck(alen(a)) end
amt.__pairs = function(a)
  local i, n = 0, ck(alen(a))
  return function() i = i + 1 if i <= n then return i, ck(aget(a, i)) end end, a, nil
end
S.arraymt = amt
return S
";
        internal const int REG = (int)LuaRegistry.Index;
        internal static LuaState state;
        static int sRef, cacheRef, dcacheRef, tbRef, objMtRef, arrayMtRef, nextId;
        static Dictionary<int, object> objs;
        static Dictionary<object, int> ids;
        static Dictionary<Type, int> typeMt, mtMemo;
        static Dictionary<string, Type> typeNames;
        static Dictionary<(long, Type), WeakReference<Delegate>> delegates;
        static string curName;
        // Delegates handed to native code are kept here so the GC cannot collect them.
        static readonly List<Delegate> keep = new List<Delegate>();
        static readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> cfuncs = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();

        internal static Lua Lx(IntPtr l) => Lua.FromIntPtr(l);

        internal static void init(LuaState s)
        {
            state = s;
            objs = new Dictionary<int, object>();
            ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
            typeMt = new Dictionary<Type, int>();
            mtMemo = new Dictionary<Type, int>();
            typeNames = new Dictionary<string, Type>();
            delegates = new Dictionary<(long, Type), WeakReference<Delegate>>();
            var L = s.lua;
            L.OpenLibs();
            if (L.LoadString(Boot, "=slua") != LuaStatus.OK) throw new Exception(L.ToString(-1, false));
            KeraLua.LuaFunction gcf = gc;
            keep.Add(gcf);
            L.PushCFunction(gcf);
            foreach (LuaCSFunction f in new LuaCSFunction[] { tostr, eq, aget, aset, alen, log, loadmod }) pushcfunc(L, f);
            if (L.PCall(8, 1, 0) != LuaStatus.OK) throw new Exception(L.ToString(-1, false));
            sRef = L.Ref(LuaRegistry.Index);
            cacheRef = sref(L, "cache"); dcacheRef = sref(L, "dcache"); tbRef = sref(L, "traceback");
            objMtRef = sref(L, "objmt"); arrayMtRef = sref(L, "arraymt");
        }

        static int sref(Lua L, string k)
        {
            L.RawGetInteger(LuaRegistry.Index, sRef);
            L.PushString(k);
            L.RawGet(-2);
            L.Remove(-2);
            return L.Ref(LuaRegistry.Index);
        }

        static void callS(Lua L, string fn, int nargs, int nres)
        {
            L.RawGetInteger(LuaRegistry.Index, sRef);
            L.PushString(fn);
            L.RawGet(-2);
            L.Remove(-2);
            L.Insert(-(nargs + 1));
            if (L.PCall(nargs, nres, 0) != LuaStatus.OK)
            {
                string m = L.ToString(-1, false);
                L.Pop(1);
                throw new Exception(m);
            }
        }

        static void pushcfunc(Lua L, LuaCSFunction f)
        {
            if (f == null) { L.PushNil(); return; }
            if (!cfuncs.TryGetValue(f, out var kf))
            {
                kf = new KeraLua.LuaFunction(f.Invoke);
                cfuncs[f] = kf;
                keep.Add(kf);
            }
            L.PushCFunction(kf);
        }

        // ---- registration ----
        public static void getTypeTable(IntPtr l, string t)
        {
            curName = t;
            var L = Lx(l);
            L.PushString(t);
            callS(L, "begin", 1, 1);
        }

        public static void getEnumTable(IntPtr l, string t)
        {
            var L = Lx(l);
            L.PushString(t);
            callS(L, "path", 1, 1);
        }

        public static void addMember(IntPtr l, LuaCSFunction func) => method(l, func, null);
        public static void addMember(IntPtr l, LuaCSFunction func, bool instance) => method(l, func, instance);

        static void method(IntPtr l, LuaCSFunction func, bool? instance)
        {
            var L = Lx(l);
            L.PushCopy(-1);
            L.PushString(func.Method.Name);
            pushcfunc(L, func);
            if (instance.HasValue) L.PushBoolean(instance.Value); else L.PushNil();
            callS(L, "method", 4, 0);
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            var L = Lx(l);
            L.PushCopy(-1);
            L.PushString(name);
            pushcfunc(L, get);
            pushcfunc(L, set);
            L.PushBoolean(instance);
            callS(L, "prop", 5, 0);
        }

        public static void addMember(IntPtr l, int v, string name)
        {
            var L = Lx(l);
            L.PushString(name);
            L.PushInteger(v);
            L.RawSet(-3);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent = null)
        {
            if (parent != null && parent.IsConstructedGenericType && !typeMt.ContainsKey(parent)) regGeneric(l, parent);
            var L = Lx(l);
            pushcfunc(L, con);
            int pm = parent == null ? 0 : findMt(parent);
            if (pm != 0) L.RawGetInteger(LuaRegistry.Index, pm); else L.PushNil();
            callS(L, "finish", 3, 1);
            if (typeMt.TryGetValue(self, out int old)) L.Unref(LuaRegistry.Index, old);
            typeMt[self] = L.Ref(LuaRegistry.Index);
            typeNames[curName] = self;
            mtMemo.Clear();
        }

        // A generic parent not registered yet: the binder class Lua_<Namespace_><Name>_<arity><...>, closed over its arguments, registers it.
        static void regGeneric(IntPtr l, Type t)
        {
            var d = t.GetGenericTypeDefinition();
            string n = (d.Namespace == null ? "Lua_" : "Lua_" + d.Namespace.Replace('.', '_') + "_") + d.Name.Replace('`', '_') + "`" + t.GenericTypeArguments.Length;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                if (a.GetType(n) is Type b)
                {
                    string cur = curName;
                    b.MakeGenericType(t.GenericTypeArguments).GetMethod("reg").Invoke(null, new object[] { l });
                    curName = cur;
                    return;
                }
        }

        static int findMt(Type t)
        {
            for (var b = t; b != null; b = b.BaseType)
                if (typeMt.TryGetValue(b, out int r)) return r;
            return 0;
        }

        static int mtFor(Type t)
        {
            if (t.IsArray) return arrayMtRef;
            if (!mtMemo.TryGetValue(t, out int r))
            {
                r = findMt(t);
                mtMemo[t] = r = r == 0 ? objMtRef : r;
            }
            return r;
        }

        // ---- errors / helpers called by wrappers ----
        public static int error(IntPtr l, Exception e)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return error(l, e.Message + (e.StackTrace != null ? "\n" + e.StackTrace : ""));
        }

        public static int error(IntPtr l, string err)
        {
            var L = Lx(l);
            L.PushBoolean(false);
            L.PushString(err);
            return 2;
        }

        public static object checkSelf(IntPtr l)
        {
            var L = Lx(l);
            object o = L.Type(1) == LuaType.UserData ? toObj(L, 1) : null;
            if (o == null) throw new Exception("arg 1 expect self, but get " + L.TypeName(L.Type(1)));
            return o;
        }

        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length) return false;
            var L = Lx(l);
            for (int i = 0; i < t.Length; i++)
                if (!canConvert(L, from + i, t[i])) return false;
            return true;
        }

        static bool canConvert(Lua L, int p, Type t)
        {
            if (t == typeof(object)) return true;
            switch (L.Type(p))
            {
                case LuaType.None:
                case LuaType.Nil: return !t.IsValueType;
                case LuaType.Number: return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum;
                case LuaType.String: return t == typeof(string) || t == typeof(Type);
                case LuaType.Boolean: return t == typeof(bool);
                case LuaType.Table:
                    if (t.IsArray) { L.PushNil(); if (!L.Next(p)) return true; L.Pop(2); return L.RawLen(p) > 0; }
                    return t == typeof(LuaTable) || t == typeof(Type) || (isVec(t) && L.RawLen(p) == 0);
                case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.UserData:
                    var o = toObj(L, p);
                    return o == null ? !t.IsValueType : t.IsInstanceOfType(o);
            }
            return false;
        }

        static bool isVec(Type t) => t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color);

        // ---- checkType ----
        public static bool checkType(IntPtr l, int p, out int v) { v = (int)checkVar(Lx(l), p, typeof(int)); return true; }
        /// <summary>
        /// The int overload above, this one and the float and double overloads send every value
        /// through checkVar, which converts only Lua numbers, so a numeric string such as "3"
        /// raises. SLua reads these with luaL_checkinteger or luaL_checknumber, which convert such
        /// strings.
        /// </summary>
        public static bool checkType(IntPtr l, int p, out long v) { v = (long)checkVar(Lx(l), p, typeof(long)); return true; }
        public static bool checkType(IntPtr l, int p, out float v) { v = (float)checkVar(Lx(l), p, typeof(float)); return true; }
        public static bool checkType(IntPtr l, int p, out double v) { v = (double)checkVar(Lx(l), p, typeof(double)); return true; }
        public static bool checkType(IntPtr l, int p, out string v) { v = (string)checkVar(Lx(l), p, typeof(string)); return true; }
        /// <summary>
        /// Any Lua value is accepted here and read by truthiness: nil and false give false,
        /// everything else true. SLua checks that the argument is a boolean and raises otherwise.
        /// </summary>
        public static bool checkType(IntPtr l, int p, out bool v) { v = Lx(l).ToBoolean(p); return true; }
        public static bool checkType(IntPtr l, int p, out LuaFunction v) { v = (LuaFunction)checkVar(Lx(l), p, typeof(LuaFunction)); return true; }
        public static bool checkType(IntPtr l, int p, out LuaTable v) { v = (LuaTable)checkVar(Lx(l), p, typeof(LuaTable)); return true; }
        public static bool checkType<T>(IntPtr l, int p, out T v) { v = (T)checkVar(Lx(l), p, typeof(T)); return true; }
        public static bool checkEnum<T>(IntPtr l, int p, out T v) { v = (T)checkVar(Lx(l), p, typeof(T)); return true; }
        public static bool checkArray<T>(IntPtr l, int p, out T[] v) { v = (T[])checkVar(Lx(l), p, typeof(T[])); return true; }

        // Lua value at p as a C# value of type t (t == null or object: the natural mapping; integers become long).
        internal static object checkVar(Lua L, int p, Type t)
        {
            p = L.AbsIndex(p);
            var lt = L.Type(p);
            if (t == null || t == typeof(object)) return toObject(L, p);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (t.IsValueType && Nullable.GetUnderlyingType(t) == null) throw new Exception($"expect {t.Name} at arg {p}, got nil");
                return null;
            }
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(bool)) return L.ToBoolean(p);
            if (t == typeof(string) && (lt == LuaType.String || lt == LuaType.Number)) return L.ToString(p, false);
            if (lt == LuaType.Number && (t.IsPrimitive || t.IsEnum || t == typeof(decimal)))
            {
                if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) return Convert.ChangeType(L.ToNumber(p), t);
                long n;
                if (L.IsInteger(p)) n = L.ToInteger(p);
                else
                {
                    double d = L.ToNumber(p);
                    if (d != Math.Floor(d) || double.IsInfinity(d)) throw new Exception($"number has no integer representation at arg {p}");
                    n = (long)d;
                }
                if (t.IsEnum) return Enum.ToObject(t, n);
                return t == typeof(ulong) ? (ulong)n : t == typeof(IntPtr) ? new IntPtr(n) : Convert.ChangeType(n, t);
            }
            if (lt == LuaType.Function && (t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t)))
                return t == typeof(LuaFunction) ? new LuaFunction(L, p) : toDelegate(L, p, t);
            if (lt == LuaType.Table)
            {
                if (t == typeof(LuaTable)) return new LuaTable(L, p);
                if (t == typeof(Vector2)) return new Vector2(fld(L, p, "x", 0), fld(L, p, "y", 0));
                if (t == typeof(Vector3)) return new Vector3(fld(L, p, "x", 0), fld(L, p, "y", 0), fld(L, p, "z", 0));
                if (t == typeof(Vector4)) return new Vector4(fld(L, p, "x", 0), fld(L, p, "y", 0), fld(L, p, "z", 0), fld(L, p, "w", 0));
                if (t == typeof(Quaternion)) return new Quaternion(fld(L, p, "x", 0), fld(L, p, "y", 0), fld(L, p, "z", 0), fld(L, p, "w", 1));
                if (t == typeof(Color)) return new Color(fld(L, p, "r", 0), fld(L, p, "g", 0), fld(L, p, "b", 0), fld(L, p, "a", 1));
                if (t.IsArray)
                {
                    var et = t.GetElementType();
                    int n = L.RawLen(p);
                    var a = Array.CreateInstance(et, n);
                    for (int i = 0; i < n; i++)
                    {
                        L.RawGetInteger(p, i + 1);
                        try { a.SetValue(checkVar(L, -1, et), i); } finally { L.Pop(1); }
                    }
                    return a;
                }
                if (t == typeof(Type) && L.GetMetaField(p, "__typename") != LuaType.Nil)
                {
                    string n = L.ToString(-1, false);
                    L.Pop(1);
                    return findType(n);
                }
            }
            if (t == typeof(Type) && lt == LuaType.String) return findType(L.ToString(p, false));
            if (lt == LuaType.UserData)
            {
                var o = toObj(L, p);
                if (o == null || t.IsInstanceOfType(o)) return o;
                if (o is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(o, t);
                throw new Exception($"expect {t.Name} at arg {p}, got {o.GetType().Name}");
            }
            if (lt == LuaType.LightUserData && t == typeof(IntPtr)) return L.ToUserData(p);
            throw new Exception($"expect {t.Name} at arg {p}, got {L.TypeName(lt)}");
        }

        static float fld(Lua L, int p, string k, float def)
        {
            L.PushString(k);
            var ft = L.RawGet(p);
            float v = ft == LuaType.Number ? (float)L.ToNumber(-1) : def;
            L.Pop(1);
            return v;
        }

        internal static Type findType(string n)
        {
            if (n == null) return null;
            if (typeNames.TryGetValue(n, out var t)) return t;
            t = Type.GetType(n);
            if (t != null) return t;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = a.GetType(n)) != null) return t;
            return null;
        }

        internal static object toObject(Lua L, int p)
        {
            switch (L.Type(p))
            {
                case LuaType.Boolean: return L.ToBoolean(p);
                case LuaType.Number: return L.IsInteger(p) ? (object)L.ToInteger(p) : L.ToNumber(p);
                case LuaType.String: return L.ToString(p, false);
                case LuaType.Table: return new LuaTable(L, p);
                case LuaType.Function: return new LuaFunction(L, p);
                case LuaType.UserData: return toObj(L, p) ?? (object)L.ToUserData(p);
                case LuaType.LightUserData: return L.ToUserData(p);
            }
            return null;
        }

        // The C# object behind one of our userdata, else null.
        static object toObj(Lua L, int p)
        {
            if (L.Type(p) != LuaType.UserData || L.GetMetaField(p, "__cs") == LuaType.Nil) return null;
            L.Pop(1);
            objs.TryGetValue(Marshal.ReadInt32(L.ToUserData(p)), out var o);
            return o;
        }

        // ---- pushValue ----
        public static void pushValue(IntPtr l, bool v) => Lx(l).PushBoolean(v);
        public static void pushValue(IntPtr l, int v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, uint v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, short v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, ushort v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, sbyte v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, byte v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, long v) => Lx(l).PushInteger(v);
        public static void pushValue(IntPtr l, ulong v) => Lx(l).PushInteger((long)v);
        public static void pushValue(IntPtr l, float v) => Lx(l).PushNumber(v);
        public static void pushValue(IntPtr l, double v) => Lx(l).PushNumber(v);
        public static void pushValue(IntPtr l, string v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, IntPtr v) => Lx(l).PushLightUserData(v);
        public static void pushValue(IntPtr l, LuaCSFunction v) => pushcfunc(Lx(l), v);
        public static void pushValue(IntPtr l, LuaVar v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, Array v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, Vector2 v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, Vector3 v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, Vector4 v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, Quaternion v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, Color v) => pushVar(Lx(l), v);
        public static void pushValue(IntPtr l, object v) => pushVar(Lx(l), v);
        // Without it an engine object would go to the bool overload through Object's implicit bool.
        public static void pushValue(IntPtr l, UnityEngine.Object v) => pushVar(Lx(l), v);
        public static void pushEnum(IntPtr l, int e) => Lx(l).PushInteger(e);
        public static void pushVar(IntPtr l, object o) => pushVar(Lx(l), o);

        internal static void pushVar(Lua L, object o)
        {
            switch (o)
            {
                case null: L.PushNil(); return;
                case bool b: L.PushBoolean(b); return;
                case string s: L.PushString(s); return;
                case int or uint or short or ushort or sbyte or byte or long or char: L.PushInteger(Convert.ToInt64(o)); return;
                case ulong u: L.PushInteger((long)u); return;
                case float or double or decimal: L.PushNumber(Convert.ToDouble(o)); return;
                case Enum: L.PushInteger(Convert.ToInt64(o)); return;
                case IntPtr p: L.PushLightUserData(p); return;
                case LuaCSFunction f: pushcfunc(L, f); return;
                case LuaVar v: v.push(L); return;
                case Vector2 v: vec(L, "x", v.x, "y", v.y); return;
                case Vector3 v: vec(L, "x", v.x, "y", v.y, "z", v.z); return;
                case Vector4 v: vec(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w); return;
                case Quaternion v: vec(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w); return;
                case Color v: vec(L, "r", v.r, "g", v.g, "b", v.b, "a", v.a); return;
                case UnityEngine.Object u when u == null: L.PushNil(); return;
            }
            pushObject(L, o);
        }

        static void vec(Lua L, params object[] kv)
        {
            L.CreateTable(0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2)
            {
                L.PushString((string)kv[i]);
                L.PushNumber((float)kv[i + 1]);
                L.RawSet(-3);
            }
        }

        // Reference objects map to one userdata while Lua holds it, so == works by identity.
        static void pushObject(Lua L, object o)
        {
            bool byRef = !o.GetType().IsValueType;
            L.RawGetInteger(LuaRegistry.Index, cacheRef);
            if (byRef && ids.TryGetValue(o, out int id))
            {
                if (L.RawGetInteger(-1, id) == LuaType.UserData) { L.Remove(-2); return; }
                L.Pop(1);
            }
            id = ++nextId;
            Marshal.WriteInt32(L.NewUserData(4), id);
            objs[id] = o;
            if (byRef) ids[o] = id;
            L.RawGetInteger(LuaRegistry.Index, mtFor(o.GetType()));
            L.SetMetaTable(-2);
            L.PushCopy(-1);
            L.RawSetInteger(-3, id);
            L.Remove(-2);
        }

        // ---- C functions used by the Lua side ----
        static int gc(IntPtr l)
        {
            var p = Lx(l).ToUserData(1);
            if (p != IntPtr.Zero && objs != null && objs.Remove(Marshal.ReadInt32(p), out var o)
                && ids.TryGetValue(o, out int cur) && cur == Marshal.ReadInt32(p)) ids.Remove(o);
            return 0;
        }

        static int tostr(IntPtr l)
        {
            try { var o = checkSelf(l); pushValue(l, true); pushValue(l, o.ToString()); return 2; }
            catch (Exception e) { return error(l, e); }
        }

        static int eq(IntPtr l)
        {
            try
            {
                var L = Lx(l);
                var a = toObj(L, 1);
                pushValue(l, true);
                pushValue(l, a != null && a.Equals(toObj(L, 2)));
                return 2;
            }
            catch (Exception e) { return error(l, e); }
        }

        static int aget(IntPtr l)
        {
            try
            {
                var a = (Array)checkSelf(l);
                int i; checkType(l, 2, out i);
                pushValue(l, true);
                pushVar(Lx(l), i >= 1 && i <= a.Length ? a.GetValue(i - 1) : null);
                return 2;
            }
            catch (Exception e) { return error(l, e); }
        }

        static int aset(IntPtr l)
        {
            try
            {
                var a = (Array)checkSelf(l);
                int i; checkType(l, 2, out i);
                a.SetValue(checkVar(Lx(l), 3, a.GetType().GetElementType()), i - 1);
                pushValue(l, true);
                return 1;
            }
            catch (Exception e) { return error(l, e); }
        }

        static int alen(IntPtr l)
        {
            try { var a = (Array)checkSelf(l); pushValue(l, true); pushValue(l, a.Length); return 2; }
            catch (Exception e) { return error(l, e); }
        }

        static int log(IntPtr l)
        {
            try { UnityEngine.Debug.Log(Lx(l).ToString(1, false)); pushValue(l, true); return 1; }
            catch (Exception e) { return error(l, e); }
        }

        static int loadmod(IntPtr l)
        {
            try
            {
                var L = Lx(l);
                string name = L.ToString(1, false);
                var b = loadFile(name);
                pushValue(l, true);
                if (b == null) return 1;
                if (L.LoadBuffer(b, "@" + name) == LuaStatus.OK) return 2;
                L.PushNil();
                L.Insert(-2);
                return 3;
            }
            catch (Exception e) { return error(l, e); }
        }

        internal static byte[] loadFile(string fn)
        {
            byte[] b = null;
            // Without a loaderDelegate, this stub looks on disk, relative to the working
            // directory, for the name as given, the name plus .lua, or the dotted name as a slash
            // path plus .lua. SLua in Unity instead loads a TextAsset through Resources.Load.
            if (LuaState.loaderDelegate != null) b = LuaState.loaderDelegate(fn);
            else
                foreach (var f in new[] { fn, fn + ".lua", fn.Replace('.', '/') + ".lua" })
                    if (System.IO.File.Exists(f)) { b = System.IO.File.ReadAllBytes(f); break; }
            if (b != null && b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) b = b[3..];
            return b;
        }

        // Calls the function below nargs arguments under a traceback handler; a Lua error is logged and yields null.
        internal static object call(Lua L, int nargs)
        {
            int fn = L.GetTop() - nargs;
            L.RawGetInteger(LuaRegistry.Index, tbRef);
            L.Insert(fn);
            if (L.PCall(nargs, -1, fn) != LuaStatus.OK)
            {
                string m = L.ToString(-1, false);
                L.SetTop(fn - 1);
                UnityEngine.Debug.LogError(m);
                return null;
            }
            int n = L.GetTop() - fn;
            object r = null;
            if (n == 1) r = toObject(L, fn + 1);
            else if (n > 1)
            {
                var a = new object[n];
                for (int i = 0; i < n; i++) a[i] = toObject(L, fn + 1 + i);
                r = a;
            }
            L.SetTop(fn - 1);
            return r;
        }

        // ---- delegates: the same Lua function gives the same delegate while it is alive ----
        internal static Delegate toDelegate(Lua L, int p, Type t)
        {
            p = L.AbsIndex(p);
            var lt = L.Type(p);
            if (lt == LuaType.Nil || lt == LuaType.None) return null;
            if (lt == LuaType.UserData && toObj(L, p) is Delegate d0 && t.IsInstanceOfType(d0)) return d0;
            if (lt != LuaType.Function) throw new Exception($"expect {t.Name} at arg {p}, got {L.TypeName(lt)}");
            L.RawGetInteger(LuaRegistry.Index, dcacheRef);
            L.PushCopy(p);
            long id;
            if (L.RawGet(-2) == LuaType.Number) id = L.ToInteger(-1);
            else
            {
                id = ++nextId;
                L.PushCopy(p);
                L.PushInteger(id);
                L.RawSet(-4);
            }
            L.Pop(2);
            if (delegates.TryGetValue((id, t), out var w) && w.TryGetTarget(out var d)) return d;
            d = makeDelegate(new LuaFunction(L, p), t);
            delegates[(id, t)] = new WeakReference<Delegate>(d);
            return d;
        }

        static Delegate makeDelegate(LuaFunction fn, Type t)
        {
            var inv = t.GetMethod("Invoke");
            var ps = Array.ConvertAll(inv.GetParameters(), x => Expression.Parameter(x.ParameterType, x.Name));
            Expression body = Expression.Call(Expression.Constant(fn), typeof(LuaFunction).GetMethod("call", new[] { typeof(object[]) }),
                Expression.NewArrayInit(typeof(object), Array.ConvertAll(ps, x => (Expression)Expression.Convert(x, typeof(object)))));
            if (inv.ReturnType != typeof(void))
                body = Expression.Convert(Expression.Call(typeof(LuaObject).GetMethod(nameof(changeType)), body, Expression.Constant(inv.ReturnType)), inv.ReturnType);
            return Expression.Lambda(t, body, ps).Compile();
        }

        public static object changeType(object o, Type t)
        {
            if (o == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(o)) return o;
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(o));
            return Convert.ChangeType(o, t, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
