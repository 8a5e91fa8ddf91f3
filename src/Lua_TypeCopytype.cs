/*
 * Exposes TypeCopytype to Lua through SLua with a constructor, the Key method, and read/write id
 * and type fields. Each callback reads its instance from Lua stack slot 1, calls or assigns on the
 * C# object, then pushes true followed by any result, and returns how many values it pushed.
 * Exceptions are caught and passed to LuaObject.error so they do not cross into native Lua code.
 * reg must run against a live Lua state before scripts can use any of these callbacks.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_TypeCopytype : LuaObject {
    public Lua_TypeCopytype() {}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeCopytype o = new TypeCopytype();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, o);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            TypeCopytype self=(TypeCopytype)checkSelf(l);
            System.Int32 ret=self.Key();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeCopytype self=(TypeCopytype)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.id);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeCopytype self=(TypeCopytype)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.id=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_type(IntPtr l) {
        try {
            TypeCopytype self=(TypeCopytype)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.type);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_type(IntPtr l) {
        try {
            TypeCopytype self=(TypeCopytype)checkSelf(l);
            System.String v;
            LuaObject.checkType(l,2,out v);
            self.type=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable finishes
    /// it with the constructor. The true argument registers id and type as instance members with
    /// both getter and setter.
    /// </summary>
    static public void reg(IntPtr l) {
        LuaObject.getTypeTable(l,"TypeCopytype");
        LuaObject.addMember(l,Key);
        LuaObject.addMember(l,"id",get_id,set_id,true);
        LuaObject.addMember(l,"type",get_type,set_type,true);
        LuaObject.createTypeMetatable(l,constructor, typeof(TypeCopytype));
    }
}
