/*
 * Exposes TypeSummonConfigMgr to Lua through SLua. MakeKey, indexRead, TablePath and GetItemAt are
 * instance methods, and It is a static, read-only property. Each wrapper pushes true as a success
 * flag, then its result, and returns 2, while exceptions go to error. reg registers the type with
 * TableManager<int,TypeSummonConfig> as its parent type.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;


public class Lua_TypeSummonConfigMgr : LuaObject
{
    public Lua_TypeSummonConfigMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            TypeSummonConfigMgr self = new TypeSummonConfigMgr();
            pushValue(l, true);
            pushValue(l, self);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads a TypeSummonConfig from slot 2 and returns the int that MakeKey computes from it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MakeKey(IntPtr l)
    {
        try
        {
            TypeSummonConfigMgr self = (TypeSummonConfigMgr)checkSelf(l);
            TypeSummonConfig a1;
            checkType<TypeSummonConfig>(l, 2, out a1);
            int ret = self.MakeKey(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int indexRead(IntPtr l)
    {
        try
        {
            TypeSummonConfigMgr self = (TypeSummonConfigMgr)checkSelf(l);
            int ret = self.indexRead();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TablePath(IntPtr l)
    {
        try
        {
            TypeSummonConfigMgr self = (TypeSummonConfigMgr)checkSelf(l);
            string ret = self.TablePath();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads slot 2 as an int position and pushes whatever GetItemAt returns, unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetItemAt(IntPtr l)
    {
        try
        {
            TypeSummonConfigMgr self = (TypeSummonConfigMgr)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            var ret = self.GetItemAt(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Static getter: it never calls checkSelf, so no instance needs to be on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, TypeSummonConfigMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "TypeSummonConfigMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetItemAt);
        // The null setter gives It no write path from Lua, and false registers it as static rather
        // than per instance.
        addMember(l, "It", get_It, null, false);
        // The last type argument names TableManager<int,TypeSummonConfig> as the parent type of
        // this Lua type.
        createTypeMetatable(l, constructor, typeof(TypeSummonConfigMgr), typeof(TableManager<int,TypeSummonConfig>));
    }
}
