/*
 * Exposes TypeJifenAwardMgr to Lua scripts through SLua. reg builds a type table named
 * "TypeJifenAwardMgr", attaches the instance wrappers and the static It getter, and then creates
 * the metatable with TableManager<Int32,TypeJifenAward> as the parent type. Every wrapper uses one
 * calling contract. On success it pushes true, then the result, and returns 2, the number of
 * values pushed. On an exception it returns whatever error(l,e) gives. The instance wrappers
 * resolve their receiver with checkSelf, so a manager object must be the first Lua argument.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;

public class Lua_TypeJifenAwardMgr : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeJifenAwardMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // It has a null setter, so Lua can read it but not assign it. It is also registered with
        // false, unlike the instance fields of the row types, because get_It reads the static
        // TypeJifenAwardMgr.It and never calls checkSelf.
        addMember(l,"It",get_It,null,false);
        createTypeMetatable(l, constructor, typeof(TypeJifenAwardMgr),typeof(global::TableManager<Int32,TypeJifenAward>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            TypeJifenAwardMgr o;
            // The constructor reads no Lua arguments and hands back the new manager after the
            // success flag.
            o=new TypeJifenAwardMgr();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MakeKey(IntPtr l) {
        try {
            TypeJifenAwardMgr self=(TypeJifenAwardMgr)checkSelf(l);
            TypeJifenAward a1;
            // Stack index 1 holds the manager itself, so the row to key comes from index 2 and
            // must convert to TypeJifenAward.
            checkType<TypeJifenAward>(l, 2, out a1);
            var ret=self.MakeKey( a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int indexRead(IntPtr l) {
        try {
            TypeJifenAwardMgr self=(TypeJifenAwardMgr)checkSelf(l);
            var ret=self.indexRead();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int TablePath(IntPtr l) {
        try {
            TypeJifenAwardMgr self=(TypeJifenAwardMgr)checkSelf(l);
            var ret=self.TablePath();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetData(IntPtr l) {
        try {
            TypeJifenAwardMgr self=(TypeJifenAwardMgr)checkSelf(l);
            var ret=self.GetData();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l, TypeJifenAwardMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
