/*
 * Exposes TypeHeroWakeCompose to Lua through SLua: reg builds a type table that binds Key as a
 * method, pairs each of the eleven Int32 fields with a getter and a setter, and installs
 * constructor so scripts can create instances. Every callback follows one protocol: read the
 * receiver from stack slot 1 with checkSelf, do a single call or field access, push true as a
 * success flag, and return how many values it pushed (2 for constructor, Key and getters, 1 for
 * setters). Exceptions are caught and passed to error. Lua sees none of these members until reg
 * has run on the state.
 */
using SLua;
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Derives from LuaObject for the static helpers every callback uses (pushValue, checkSelf,
/// checkType, error, addMember); the class keeps no fields, so all the work happens in static
/// callbacks.
/// </summary>
public class Lua_TypeHeroWakeCompose : LuaObject
{
    public Lua_TypeHeroWakeCompose()
    {
    }
    /// <summary>
    /// MonoPInvokeCallback marks this static method as callable from native Lua code, which
    /// ahead-of-time compiled Unity targets require; every callback below carries it for the same
    /// reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // No argument is read from the stack, so anything Lua passes to the constructor call
            // is ignored and the parameterless constructor decides the starting field values.
            TypeHeroWakeCompose o = new TypeHeroWakeCompose();
            // The leading true is the success flag the Lua side reads before the new object, which
            // is why this returns 2.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e)
        {
            // Catching here keeps a C# exception from crossing the native callback boundary; error
            // turns it into a failure result for the Lua caller, and its return value is the count
            // handed back.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(System.IntPtr l)
    {
        try
        {
            // The receiver comes from slot 1, as in obj:Key(); if it is some other type the cast
            // throws and control lands in the catch below.
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            // Whatever Key returns is pushed unchanged after the flag; the binding adds no logic
            // of its own.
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
    public static int get_id(System.IntPtr l)
    {
        try
        {
            // Reading obj.id in Lua reaches this getter through the property registered in reg; no
            // argument beyond the receiver is used.
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_id(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // Slot 2 holds the assigned value: for obj.id = 7, slot 1 is obj and slot 2 is 7, so v
            // becomes 7.
            checkType(l, 2, out v);
            // The field is written only after checkType has produced v, so a value it cannot read
            // as Int32 leaves id unchanged.
            self.id = v;
            pushValue(l, true);
            // Setters push only the flag and return 1, since an assignment yields no value back to
            // Lua.
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_1(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            // The item_N getters each read one field with no validation; a row whose slot is unset
            // returns whatever the field holds.
            pushValue(l, self.item_1);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_1(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // No range check is applied, so zero or negative values are stored exactly as read.
            checkType(l, 2, out v);
            self.item_1 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_1_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.item_1_num);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_1_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // Same slot-2 read as the other setters; for obj.item_1_num = 3, v is 3 and item_1_num
            // becomes 3.
            checkType(l, 2, out v);
            self.item_1_num = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_2(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.item_2);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_2(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.item_2 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_2_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            // Pushes item_2_num after the flag; pairing it with item_2 is left to the Lua caller.
            pushValue(l, self.item_2_num);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_2_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.item_2_num = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_3(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.item_3);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_3(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // Overwrites item_3 in place on the shared object, so any other Lua or C# reference to
            // the same instance sees the new value.
            checkType(l, 2, out v);
            self.item_3 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_3_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.item_3_num);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_3_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.item_3_num = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_4(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            // Same two-value result as every getter here: true, then item_4.
            pushValue(l, self.item_4);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_4(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.item_4 = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_item_4_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.item_4_num);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_item_4_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // Reads the count for item_4 from slot 2; values outside any expected range are not
            // rejected here.
            checkType(l, 2, out v);
            self.item_4_num = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_money_id(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.money_id);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_money_id(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // Assigns money_id from slot 2 without checking it against money_num; the two fields
            // are set independently.
            checkType(l, 2, out v);
            self.money_id = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_money_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            pushValue(l, true);
            // Returns money_num as an Int32; nothing here combines it with money_id.
            pushValue(l, self.money_num);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_money_num(System.IntPtr l)
    {
        try
        {
            TypeHeroWakeCompose self = (TypeHeroWakeCompose)checkSelf(l);
            System.Int32 v;
            // Last setter in the type; like the rest it stores v only after a successful read,
            // then returns 1.
            checkType(l, 2, out v);
            self.money_num = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Registers the whole binding on one Lua state; the steps inside must run in the order shown.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        // getTypeTable opens the table named TypeHeroWakeCompose that the following addMember
        // calls fill; createTypeMetatable must come last to finish it.
        getTypeTable(l, "TypeHeroWakeCompose");
        // Key is added as a method, so Lua calls it with a colon and receives the receiver in slot
        // 1.
        addMember(l, Key);
        // The string is the name Lua code uses; the final true registers it as an instance
        // property, so get_id and set_id find the object in slot 1.
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "item_1", get_item_1, set_item_1, true);
        addMember(l, "item_1_num", get_item_1_num, set_item_1_num, true);
        addMember(l, "item_2", get_item_2, set_item_2, true);
        addMember(l, "item_2_num", get_item_2_num, set_item_2_num, true);
        addMember(l, "item_3", get_item_3, set_item_3, true);
        addMember(l, "item_3_num", get_item_3_num, set_item_3_num, true);
        addMember(l, "item_4", get_item_4, set_item_4, true);
        addMember(l, "item_4_num", get_item_4_num, set_item_4_num, true);
        addMember(l, "money_id", get_money_id, set_money_id, true);
        addMember(l, "money_num", get_money_num, set_money_num, true);
        // Attaches constructor and ties the table to typeof(TypeHeroWakeCompose), so calling
        // TypeHeroWakeCompose() from Lua reaches constructor and pushed instances get these
        // members.
        createTypeMetatable(l, constructor, typeof(TypeHeroWakeCompose));
    }
}
