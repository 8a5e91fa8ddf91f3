/*
 * Exposes TypeJifenDuanMgr to Lua scripts through SLua. reg registers the four instance wrappers
 * and a read-only static It, and then creates the metatable with TableManager<Int32,TypeJifenDuan>
 * as the parent type. Each wrapper pushes true and one result and returns 2 on success, or returns
 * the result of error(l,e) when an exception is thrown. Instance wrappers need the manager as the
 * first Lua argument because they resolve it with checkSelf.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;

public class Lua_TypeJifenDuanMgr : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeJifenDuanMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // There is no setter, so Lua cannot replace It. The false flag matches get_It, which reads
        // the static TypeJifenDuanMgr.It without a receiver.
        addMember(l,"It",get_It,null,false);
        createTypeMetatable(l, constructor, typeof(TypeJifenDuanMgr),typeof(global::TableManager<Int32,TypeJifenDuan>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            TypeJifenDuanMgr o;
            // The constructor takes no Lua arguments and returns the success flag plus the new
            // manager.
            o=new TypeJifenDuanMgr();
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
            TypeJifenDuanMgr self=(TypeJifenDuanMgr)checkSelf(l);
            TypeJifenDuan a1;
            // Index 1 is the manager and index 2 is the row to key. The row must convert to
            // TypeJifenDuan, or the call ends in error(l,e).
            checkType<TypeJifenDuan>(l, 2, out a1);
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
            TypeJifenDuanMgr self=(TypeJifenDuanMgr)checkSelf(l);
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
            TypeJifenDuanMgr self=(TypeJifenDuanMgr)checkSelf(l);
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
            TypeJifenDuanMgr self=(TypeJifenDuanMgr)checkSelf(l);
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
            pushValue(l, TypeJifenDuanMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
