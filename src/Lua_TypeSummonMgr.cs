/*
 * Gives Lua a binding for TypeSummonMgr, with instance methods MakeKey, indexRead, TablePath and
 * GetItemAt, and a static, read-only It. Each wrapper pushes true as a success flag, then its
 * result, and returns 2, while exceptions go to error. reg registers the type with
 * TableManager<int,TypeSummon> as its parent.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;


public class Lua_TypeSummonMgr : LuaObject
{
    public Lua_TypeSummonMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            TypeSummonMgr self = new TypeSummonMgr();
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
    /// Slot 2 must hold a TypeSummon, which is passed to MakeKey to get its int key.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MakeKey(IntPtr l)
    {
        try
        {
            TypeSummonMgr self = (TypeSummonMgr)checkSelf(l);
            TypeSummon a1;
            checkType<TypeSummon>(l, 2, out a1);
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
    /// <summary>
    /// Takes no argument beyond the instance and pushes the int that indexRead returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int indexRead(IntPtr l)
    {
        try
        {
            TypeSummonMgr self = (TypeSummonMgr)checkSelf(l);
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
    /// <summary>
    /// Pushes the string that TablePath returns, after the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TablePath(IntPtr l)
    {
        try
        {
            TypeSummonMgr self = (TypeSummonMgr)checkSelf(l);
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
    /// Reads slot 2 as an int position and pushes the item GetItemAt returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetItemAt(IntPtr l)
    {
        try
        {
            TypeSummonMgr self = (TypeSummonMgr)checkSelf(l);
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
    /// Reads the static It directly without checkSelf, so it works with no instance on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, TypeSummonMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "TypeSummonMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetItemAt);
        // The null setter keeps It read-only from Lua, and false marks it as a static member.
        addMember(l, "It", get_It, null, false);
        // Registers TableManager<int,TypeSummon> as the parent type and constructor as the
        // creation function.
        createTypeMetatable(l, constructor, typeof(TypeSummonMgr), typeof(TableManager<int,TypeSummon>));
    }
}
