/*
 * Binds TypeCrystalMgr to Lua so scripts can construct one, read the static It instance, and call
 * MakeKey, indexRead, TablePath and GetData on it. Instance calls read the manager from slot 1,
 * and MakeKey also reads a TypeCrystal from slot 2. Each call pushes true plus one result and
 * returns 2, with exceptions routed to LuaObject.error. reg passes TableManager<Int32,
 * TypeCrystal> as the parent type, linking this binding to the base manager's.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_TypeCrystalMgr : LuaObject {
    public Lua_TypeCrystalMgr() {}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeCrystalMgr o = new TypeCrystalMgr();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, o);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int MakeKey(IntPtr l) {
        try {
            TypeCrystalMgr self=(TypeCrystalMgr)checkSelf(l);
            TypeCrystal a1;
            LuaObject.checkType<TypeCrystal>(l,2,out a1);
            System.Int32 ret=self.MakeKey(a1);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int indexRead(IntPtr l) {
        try {
            TypeCrystalMgr self=(TypeCrystalMgr)checkSelf(l);
            System.Int32 ret=self.indexRead();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int TablePath(IntPtr l) {
        try {
            TypeCrystalMgr self=(TypeCrystalMgr)checkSelf(l);
            System.String ret=self.TablePath();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetData(IntPtr l) {
        try {
            TypeCrystalMgr self=(TypeCrystalMgr)checkSelf(l);
            TypeCrystal[] ret=self.GetData();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_It(IntPtr l) {
        try {
            LuaObject.pushValue(l,true);
            LuaObject.pushValue(l,TypeCrystalMgr.It);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    /// <summary>
    /// A null setter leaves It read-only from Lua. GetData is registered here alongside the methods
    /// shared with TypeCopytypeMgr's binding.
    /// </summary>
    static public void reg(IntPtr l) {
        LuaObject.getTypeTable(l,"TypeCrystalMgr");
        LuaObject.addMember(l,MakeKey);
        LuaObject.addMember(l,indexRead);
        LuaObject.addMember(l,TablePath);
        LuaObject.addMember(l,GetData);
        LuaObject.addMember(l,"It",get_It,null,false);
        LuaObject.createTypeMetatable(l,constructor, typeof(TypeCrystalMgr),typeof(TableManager<System.Int32,TypeCrystal>));
    }
}
