/*
 * Exposes TypeJifenStoreMgr to Lua scripts through SLua. reg attaches MakeKey, indexRead,
 * TablePath and GetData as instance wrappers, plus a static It property with no setter. It then
 * creates the metatable with TableManager<Int32,TypeJifenStore> as the parent type. On success
 * each wrapper pushes true followed by one result and returns 2. An exception is turned into the
 * return value of error(l,e). The instance wrappers get their receiver from checkSelf, so the
 * manager must be the first argument from Lua.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;

public class Lua_TypeJifenStoreMgr : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeJifenStoreMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // Because there is no setter, assigning It from Lua is not possible. The false flag pairs
        // with get_It, which needs no receiver on the stack.
        addMember(l,"It",get_It,null,false);
        createTypeMetatable(l, constructor, typeof(TypeJifenStoreMgr),typeof(global::TableManager<Int32,TypeJifenStore>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            TypeJifenStoreMgr o;
            o=new TypeJifenStoreMgr();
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
            TypeJifenStoreMgr self=(TypeJifenStoreMgr)checkSelf(l);
            TypeJifenStore a1;
            // The row to key is read from index 2 and must convert to TypeJifenStore. Index 1 is
            // already taken by the manager.
            checkType<TypeJifenStore>(l, 2, out a1);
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
            TypeJifenStoreMgr self=(TypeJifenStoreMgr)checkSelf(l);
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
            TypeJifenStoreMgr self=(TypeJifenStoreMgr)checkSelf(l);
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
            TypeJifenStoreMgr self=(TypeJifenStoreMgr)checkSelf(l);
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
            // get_It reads the static It directly and pushes it after the success flag, without
            // checkSelf, so it works without an instance.
            pushValue(l, TypeJifenStoreMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
