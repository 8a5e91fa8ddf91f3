/*
 * Exposes TypeHeroXilian to Lua through SLua: reg binds Key as a method and gives lock_num and two
 * money id and count pairs a getter and setter each, then installs constructor. Getters push a
 * true success flag and the field value and return 2; setters read the new value from slot 2,
 * assign it, push only the flag and return 1. Every callback catches exceptions and hands them to
 * error, and none of the members exist in Lua until reg has run.
 */
using SLua;
using System;
using LuaInterface;
using UnityEngine;

public class Lua_TypeHeroXilian : LuaObject
{
    public Lua_TypeHeroXilian()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // Arguments passed to the Lua constructor call are not read; the instance comes from
            // the parameterless constructor.
            TypeHeroXilian o = new TypeHeroXilian();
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
    public static int Key(System.IntPtr l)
    {
        try
        {
            // checkSelf takes the receiver from slot 1; a receiver of another type makes the cast
            // throw into the catch.
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            var ret = self.Key();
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
    public static int get_lock_num(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            pushValue(l, true);
            // Pushes lock_num as an Int32 after the success flag.
            pushValue(l, self.lock_num);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_lock_num(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            System.Int32 v;
            // For obj.lock_num = 2, slot 1 is obj and slot 2 is 2, so v becomes 2.
            checkType(l, 2, out v);
            // No range check, so zero or negative lock counts are stored as read.
            self.lock_num = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_money_id_1(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.money_id_1);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_money_id_1(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // The first money id is set on its own; nothing here keeps it consistent with
            // money_num_1.
            self.money_id_1 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_money_num_1(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.money_num_1);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_money_num_1(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.money_num_1 = v;
            // Setters return 1 because only the flag is pushed.
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_money_id_2(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.money_id_2);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_money_id_2(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.money_id_2 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_money_num_2(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.money_num_2);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_money_num_2(System.IntPtr l)
    {
        try
        {
            TypeHeroXilian self = (TypeHeroXilian)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // Stores the second amount only after checkType has produced v, so a value it cannot
            // read leaves money_num_2 unchanged.
            self.money_num_2 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    public static void reg(System.IntPtr l)
    {
        // Opens the TypeHeroXilian table; the addMember calls fill it and createTypeMetatable
        // closes it, so that order must hold.
        getTypeTable(l, "TypeHeroXilian");
        addMember(l, Key);
        // The true flag makes each of these an instance property whose callbacks expect the object
        // in slot 1.
        addMember(l, "lock_num", get_lock_num, set_lock_num, true);
        addMember(l, "money_id_1", get_money_id_1, set_money_id_1, true);
        addMember(l, "money_num_1", get_money_num_1, set_money_num_1, true);
        addMember(l, "money_id_2", get_money_id_2, set_money_id_2, true);
        addMember(l, "money_num_2", get_money_num_2, set_money_num_2, true);
        // Ties constructor and the table to typeof(TypeHeroXilian), so TypeHeroXilian() in Lua
        // creates an instance with these members.
        createTypeMetatable(l, constructor, typeof(TypeHeroXilian));
    }
}
