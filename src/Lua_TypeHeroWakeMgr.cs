/*
 * Binds TypeHeroWakeMgr for Lua with the same shape as the compose manager: MakeKey, indexRead,
 * TablePath and GetData as methods, It as a read-only static property, and TableManager<int,
 * TypeHeroWake> as the base. Each callback pushes a true success flag before its result and sends
 * exceptions to error.
 */
using SLua;
using System;
using LuaInterface;
using UnityEngine;

public class Lua_TypeHeroWakeMgr : LuaObject
{
    public Lua_TypeHeroWakeMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeMgr o = new TypeHeroWakeMgr();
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
            TypeHeroWakeMgr self = (TypeHeroWakeMgr)checkSelf(l);
            TypeHeroWake a1;
            // Slot 2 must hold a TypeHeroWake; MakeKey here takes that record type, not
            // TypeHeroWakeCompose.
            checkType<TypeHeroWake>(l, 2, out a1);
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
            TypeHeroWakeMgr self = (TypeHeroWakeMgr)checkSelf(l);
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
            TypeHeroWakeMgr self = (TypeHeroWakeMgr)checkSelf(l);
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
    public static int GetData(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeMgr self = (TypeHeroWakeMgr)checkSelf(l);
            // GetData takes no arguments; its result is pushed as returned, after the flag.
            var ret = self.GetData();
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
            pushValue(l, true);
            // Static read with no receiver, so Lua can use TypeHeroWakeMgr.It without first
            // creating a manager.
            pushValue(l, TypeHeroWakeMgr.It);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "TypeHeroWakeMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // No setter and a false instance flag make It a static property that Lua can only read.
        addMember(l, "It", get_It, null, false);
        // The second type argument sets TableManager<int, TypeHeroWake> as the parent, so members
        // of that base binding resolve through this type.
        createTypeMetatable(l, constructor, typeof(TypeHeroWakeMgr), typeof(TableManager<System.Int32,TypeHeroWake>));
    }
}
