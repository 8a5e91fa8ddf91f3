// Stand-in for SLua's LuaInterface namespace (LuaDLL, LuaCSFunction, MonoPInvokeCallback), over KeraLua.
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    public class LuaDLL
    {
        /// <summary>
        /// Each call goes through KeraLua's Lua.FromIntPtr wrapper, whereas SLua's LuaDLL imports
        /// the native functions directly.
        /// </summary>
        static Lua S(IntPtr l) => Lua.FromIntPtr(l);
        public static int lua_gettop(IntPtr l) => S(l).GetTop();
        public static void lua_settop(IntPtr l, int top) => S(l).SetTop(top);
        public static void lua_pop(IntPtr l, int n) => S(l).Pop(n);
        public static void lua_pushnil(IntPtr l) => S(l).PushNil();
        public static void lua_pushvalue(IntPtr l, int idx) => S(l).PushCopy(idx);
        public static void lua_pushstring(IntPtr l, string s) => S(l).PushString(s);
        public static void lua_pushboolean(IntPtr l, bool b) => S(l).PushBoolean(b);
        public static void lua_pushinteger(IntPtr l, long n) => S(l).PushInteger(n);
        public static void lua_pushnumber(IntPtr l, double n) => S(l).PushNumber(n);
    }
}
