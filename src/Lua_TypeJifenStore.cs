/*
 * Lets Lua scripts construct TypeJifenStore rows, call Key, and read and write eight fields, all
 * of them Int32. reg registers every field with a getter, a setter and the true flag used for
 * instance members, and then builds a metatable with no parent type. Getters push true and the
 * current value and return 2. Setters take the new value from argument 2, assign it directly, push
 * only true and return 1. A failure inside any wrapper, such as a wrong receiver or an argument
 * that cannot be read as Int32, goes to error(l,e), and its return value is passed back to Lua.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;

public class Lua_TypeJifenStore : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeJifenStore");
        addMember(l, Key);
        // The names listed here are the keys Lua code uses for indexing, and each one maps to the
        // same-named field through its getter and setter pair.
        addMember(l, "id",get_id,set_id,true);
        addMember(l, "itemid",get_itemid,set_itemid,true);
        addMember(l, "itemnum",get_itemnum,set_itemnum,true);
        addMember(l, "cost_moneyid",get_cost_moneyid,set_cost_moneyid,true);
        addMember(l, "cost_moneynum",get_cost_moneynum,set_cost_moneynum,true);
        addMember(l, "cost_item",get_cost_item,set_cost_item,true);
        addMember(l, "cost_itemnum",get_cost_itemnum,set_cost_itemnum,true);
        addMember(l, "buytimes",get_buytimes,set_buytimes,true);
        // No base type is passed, unlike TypeJifenStoreMgr, which registers
        // TableManager<Int32,TypeJifenStore> as its parent.
        createTypeMetatable(l, constructor, typeof(TypeJifenStore));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            TypeJifenStore o;
            // The constructor reads no Lua arguments. It returns true and a new row whose fields
            // have not yet been set through the setters below.
            o=new TypeJifenStore();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            // Key is called with self only, and its result is pushed after the success flag.
            var ret=self.Key();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // Argument 2 is the value and index 1 is the row. If reading the Int32 fails, the row
            // is left untouched because the assignment is never reached.
            checkType(l,2,out v);
            self.id=v;
            pushValue(l,true);
            // Only the flag was pushed, so the setter returns 1 and gives Lua no value back.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemid(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.itemid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemid(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // The wrapper applies no range check, so any Int32 Lua passes, including 0 or a
            // negative number, is stored as it is.
            checkType(l,2,out v);
            self.itemid=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemnum(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.itemnum);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemnum(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // Same contract as set_id: read argument 2 as Int32, assign it, and report success
            // with a single true.
            checkType(l,2,out v);
            self.itemnum=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cost_moneyid(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cost_moneyid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cost_moneyid(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // The assignment happens only after the argument has been read successfully, so a bad
            // argument never leaves cost_moneyid half-updated.
            checkType(l,2,out v);
            self.cost_moneyid=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cost_moneynum(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cost_moneynum);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cost_moneynum(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // Like the other setters, this one does not check cost_moneynum against the other
            // fields of the row.
            checkType(l,2,out v);
            self.cost_moneynum=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cost_item(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cost_item);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cost_item(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // cost_item is read as Int32 from argument 2. A call with self only fails while
            // reading the argument, before any write.
            checkType(l,2,out v);
            self.cost_item=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cost_itemnum(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cost_itemnum);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cost_itemnum(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // Any integer is accepted here, and the wrapper does no validation of its own.
            checkType(l,2,out v);
            self.cost_itemnum=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_buytimes(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.buytimes);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_buytimes(IntPtr l) {
        try {
            TypeJifenStore self=(TypeJifenStore)checkSelf(l);
            System.Int32 v;
            // buytimes follows the same path as the other seven setters: one read, one assignment,
            // one flag pushed.
            checkType(l,2,out v);
            self.buytimes=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
