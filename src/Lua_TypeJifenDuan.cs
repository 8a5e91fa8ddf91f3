/*
 * Lets Lua scripts create TypeJifenDuan rows, read and write their five fields, and call Key. reg
 * registers Key plus five properties, each with a getter, a setter and the true flag used for
 * instance members, and then builds the metatable with no parent type. A getter pushes true and
 * the field value and returns 2. A setter reads the new value from argument 2, assigns it, pushes
 * only true and returns 1. Any exception, including one raised while reading a wrong-typed
 * argument, is passed to error(l,e), and its result is returned.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;

public class Lua_TypeJifenDuan : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeJifenDuan");
        addMember(l, Key);
        addMember(l, "duanwei",get_duanwei,set_duanwei,true);
        addMember(l, "name",get_name,set_name,true);
        addMember(l, "icon",get_icon,set_icon,true);
        addMember(l, "score",get_score,set_score,true);
        addMember(l, "award",get_award,set_award,true);
        // Unlike the manager wrappers, this call passes no base type argument.
        createTypeMetatable(l, constructor, typeof(TypeJifenDuan));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            TypeJifenDuan o;
            // No Lua arguments are read. Lua receives true and the new row as two values.
            o=new TypeJifenDuan();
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
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            // Key takes nothing beyond self, and its result is pushed after the success flag
            // without change.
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
    static public int get_duanwei(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.duanwei);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_duanwei(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            System.Int32 v;
            // Argument 2 must convert to Int32. If reading it fails, the assignment below is never
            // reached and duanwei keeps its old value.
            checkType(l,2,out v);
            self.duanwei=v;
            pushValue(l,true);
            // Only the success flag was pushed, so the count is 1 and the setter returns no value
            // to Lua.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.name);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            System.String v;
            // name is the only String field among the five, so this setter reads argument 2 as
            // System.String instead of Int32.
            checkType(l,2,out v);
            self.name=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.icon);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            System.Int32 v;
            // Same contract as the other Int32 setters. The wrapper does no range check, so
            // whatever integer Lua passes is assigned as it is.
            checkType(l,2,out v);
            self.icon=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_score(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.score);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_score(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            System.Int32 v;
            // score is read from argument 2 as Int32. A zero or negative value from Lua is not
            // rejected here.
            checkType(l,2,out v);
            self.score=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_award(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.award);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_award(IntPtr l) {
        try {
            TypeJifenDuan self=(TypeJifenDuan)checkSelf(l);
            System.Int32 v;
            // A failed conversion of argument 2 skips this assignment, so award is left unchanged.
            checkType(l,2,out v);
            self.award=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
