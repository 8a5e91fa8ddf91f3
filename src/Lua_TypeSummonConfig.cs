/*
 * Lets Lua scripts create TypeSummonConfig objects, call their Key, and read or assign six integer
 * properties: summontype, costitemid, costitemnum, costmoneyid, costmoneynum and needpoint. reg
 * runs once to build the Lua type table from the static wrappers below. After that, Lua property
 * access on an instance goes to the matching get_ or set_ wrapper. Each wrapper takes the instance
 * from stack slot 1 through checkSelf, pushes true as a success flag, and returns its count of
 * pushed values, so Lua receives the flag before any result. Any exception inside a wrapper is
 * passed to error instead of leaving the callback.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;


public class Lua_TypeSummonConfig : LuaObject
{
    public Lua_TypeSummonConfig()
    {
    }
    /// <summary>
    /// Creates a TypeSummonConfig with its parameterless constructor, whatever arguments Lua
    /// passed. It returns 2: the flag, then the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = new TypeSummonConfig();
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
    /// Runs Key on the instance in slot 1 and pushes its integer result after the flag, for 2
    /// values in total.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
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
    /// Returns 2: the flag, then summontype. Every other getter here does the same for its own
    /// field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_summontype(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.summontype);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads slot 2 as an int and stores it as summontype. It returns 1 because a setter pushes
    /// only the flag and no value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_summontype(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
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
    /// <summary>
    /// Getter for costitemid. It reads the field straight from the instance in slot 1 with no
    /// conversion beyond pushing the int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_costitemid(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.costitemid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Example: from Lua, cfg.costitemid = 12 puts cfg in slot 1 and 12 in slot 2. The value 12 is
    /// written to the field, and Lua gets back only the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_costitemid(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.costitemid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_costitemnum(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.costitemnum);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The assignment happens before the flag is pushed, so costitemnum is already updated when
    /// true reaches Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_costitemnum(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.costitemnum = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_costmoneyid(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.costmoneyid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Same pattern as the other setters: slot 2 is read as an int into costmoneyid, and the call
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_costmoneyid(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.costmoneyid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_costmoneynum(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.costmoneynum);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Writes slot 2 into costmoneynum and reports only success back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_costmoneynum(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.costmoneynum = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_needpoint(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.needpoint);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Last setter; it stores slot 2 as needpoint and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_needpoint(IntPtr l)
    {
        try
        {
            TypeSummonConfig self = (TypeSummonConfig)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.needpoint = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Opens the TypeSummonConfig type table, adds Key as a method, and adds each of the six fields
    /// as an instance property with its getter and setter. It closes with createTypeMetatable, so
    /// members must be added between those two calls.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "TypeSummonConfig");
        addMember(l, Key);
        addMember(l, "summontype", get_summontype, set_summontype, true);
        addMember(l, "costitemid", get_costitemid, set_costitemid, true);
        addMember(l, "costitemnum", get_costitemnum, set_costitemnum, true);
        addMember(l, "costmoneyid", get_costmoneyid, set_costmoneyid, true);
        addMember(l, "costmoneynum", get_costmoneynum, set_costmoneynum, true);
        addMember(l, "needpoint", get_needpoint, set_needpoint, true);
        // Makes constructor the function Lua calls to create a new TypeSummonConfig.
        createTypeMetatable(l, constructor, typeof(TypeSummonConfig));
    }
}
