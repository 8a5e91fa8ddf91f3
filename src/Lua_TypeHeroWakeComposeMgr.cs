/*
 * Binds TypeHeroWakeComposeMgr for Lua: reg exposes MakeKey, indexRead, TablePath and GetItemAt as
 * methods and It as a read-only static property, and names TableManager<int, TypeHeroWakeCompose>
 * as the base type. Each method callback reads the receiver from slot 1, forwards to the C#
 * method, pushes true and the result, and routes exceptions through error.
 */
using SLua;
using System;
using LuaInterface;
using UnityEngine;

public class Lua_TypeHeroWakeComposeMgr : LuaObject
{
    public Lua_TypeHeroWakeComposeMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeComposeMgr o = new TypeHeroWakeComposeMgr();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MakeKey(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeComposeMgr self = (TypeHeroWakeComposeMgr)checkSelf(l);
            TypeHeroWakeCompose a1;
            // The argument for MakeKey comes from slot 2 as a TypeHeroWakeCompose, as in
            // mgr:MakeKey(row).
            checkType<TypeHeroWakeCompose>(l, 2, out a1);
            var ret = self.MakeKey(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int indexRead(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeComposeMgr self = (TypeHeroWakeComposeMgr)checkSelf(l);
            var ret = self.indexRead();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TablePath(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeComposeMgr self = (TypeHeroWakeComposeMgr)checkSelf(l);
            var ret = self.TablePath();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetItemAt(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeComposeMgr self = (TypeHeroWakeComposeMgr)checkSelf(l);
            System.Int32 a1;
            // The integer is forwarded unchecked, so any bounds handling belongs to GetItemAt
            // itself.
            checkType(l, 2, out a1);
            var ret = self.GetItemAt(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_It(System.IntPtr l)
    {
        try
        {
            // Reads a static member, so unlike the other callbacks it calls no checkSelf and uses
            // nothing on the stack.
            pushValue(l, true);
            pushValue(l, TypeHeroWakeComposeMgr.It);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "TypeHeroWakeComposeMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetItemAt);
        // The null setter and false flag register It as static and read-only; assigning to it from
        // Lua has no handler.
        addMember(l, "It", get_It, null, false);
        // Naming the TableManager instantiation as the base type lets Lua reach that base
        // binding's members through this type.
        createTypeMetatable(l, constructor, typeof(TypeHeroWakeComposeMgr), typeof(TableManager<System.Int32,TypeHeroWakeCompose>));
    }
}
