/*
 * Exposes the TypeMaster table manager to Lua through SLua: a constructor, four instance methods
 * (MakeKey, indexRead, TablePath, GetData) and the static It property. Each callback pushes true
 * and then its result, returning 2, and routes exceptions to error. reg registers
 * TableManager<Int32, TypeMaster> as the parent type.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
using Object = System.Object;
public class Lua_TypeMasterMgr : LuaObject {
    public Lua_TypeMasterMgr(){}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            TypeMasterMgr o = new TypeMasterMgr();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MakeKey(IntPtr l) {
        try {
            TypeMasterMgr self = (TypeMasterMgr)checkSelf(l);
            TypeMaster a1;
            // Slot 2 must hold a TypeMaster; checkType<TypeMaster> reads it before MakeKey runs,
            // so a wrong argument throws and the call never happens.
            checkType<TypeMaster>(l,2,out a1);
            System.Int32 o;
            o=self.MakeKey(a1);
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int indexRead(IntPtr l) {
        try {
            TypeMasterMgr self = (TypeMasterMgr)checkSelf(l);
            System.Int32 o;
            o=self.indexRead();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TablePath(IntPtr l) {
        try {
            TypeMasterMgr self = (TypeMasterMgr)checkSelf(l);
            System.String o;
            o=self.TablePath();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetData(IntPtr l) {
        try {
            TypeMasterMgr self = (TypeMasterMgr)checkSelf(l);
            TypeMaster[] o;
            o=self.GetData();
            pushValue(l,true);
            // The TypeMaster array returned by GetData is passed to pushValue as the second return
            // value.
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_It(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,TypeMasterMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    public static void reg(IntPtr l) {
        getTypeTable(l,"TypeMasterMgr");
        addMember(l,MakeKey);
        addMember(l,indexRead);
        addMember(l,TablePath);
        addMember(l,GetData);
        // A null setter together with false registers It as a static member with no way to assign
        // it from Lua.
        addMember(l,"It",get_It,null,false);
        // Names TableManager<Int32, TypeMaster> as the parent type when creating the metatable.
        createTypeMetatable(l,constructor, typeof(TypeMasterMgr),typeof(TableManager<Int32, TypeMaster>));
    }
}
