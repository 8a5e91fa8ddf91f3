/*
 * Exposes TypeSummon objects to Lua through SLua, so scripts can create one, call Key, and read or
 * write its integer properties id, heroid, summontype and weight. reg runs once to build the Lua
 * type table from the static wrappers below. After that, each Lua access runs one wrapper, which
 * takes the object from stack slot 1 and any new value from slot 2. Each wrapper pushes true as a
 * success flag first and returns how many values it pushed. An exception inside a wrapper is
 * handed to error instead of leaving the callback.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;


public class Lua_TypeSummon : LuaObject
{
    public Lua_TypeSummon()
    {
    }
    /// <summary>
    /// Builds a TypeSummon with its parameterless constructor and ignores any Lua arguments. It
    /// returns 2, for the flag and the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            TypeSummon self = new TypeSummon();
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
    /// Calls Key on the object in slot 1 and passes the integer it returns back to Lua after the
    /// flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            int ret = self.Key();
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
    /// Returns 2: the flag, then the current id. The other getters in this class follow the same
    /// shape for their own field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for id. From Lua, obj.id = 7 arrives with obj in slot 1 and 7 in slot 2. checkType
    /// reads 7 as an int, the field is set, and 1 is returned because only the flag is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_heroid(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.heroid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_heroid(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.heroid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_summontype(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.summontype);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_summontype(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.summontype = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_weight(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.weight);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The weight field is assigned before the flag is pushed, so it is already updated when Lua
    /// sees true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_weight(IntPtr l)
    {
        try
        {
            TypeSummon self = (TypeSummon)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.weight = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Opens the TypeSummon type table, adds Key as a method, and adds each field as a property
    /// with its getter and setter. It then finishes with createTypeMetatable, so every member must
    /// be added between those two calls. The true flag marks each property as an instance member,
    /// which matches the checkSelf lookup in its wrappers.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "TypeSummon");
        addMember(l, Key);
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "heroid", get_heroid, set_heroid, true);
        addMember(l, "summontype", get_summontype, set_summontype, true);
        addMember(l, "weight", get_weight, set_weight, true);
        // Makes constructor the function Lua calls to create a new TypeSummon.
        createTypeMetatable(l, constructor, typeof(TypeSummon));
    }
}
