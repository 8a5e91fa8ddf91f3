/*
 * Binds TypeEquipmentMgr to Lua. reg registers five instance methods, a read-only static It
 * property and the constructor, and it declares TableManager<int,TypeEquipment> as the base type
 * so the Lua side also reaches members bound for that base. Calls follow the same pattern as the
 * equipment binding: self comes from argument 1, an optional argument from argument 2, and a true
 * status flag is pushed before the result.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeEquipmentMgr : LuaObject {
    public Lua_TypeEquipmentMgr() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeEquipmentMgr o;
            o=new TypeEquipmentMgr();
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
            TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
            TypeEquipment a1;
            // The generic checkType reads argument 2 as a TypeEquipment object, so a script must
            // pass an instance obtained through the bindings, not a plain Lua table.
            checkType<TypeEquipment>(l,2,out a1);
            System.Int32 ret=self.MakeKey(a1);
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
            TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
            System.Int32 ret=self.indexRead();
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
            TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
            System.String ret=self.TablePath();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetItemAt(IntPtr l) {
        try {
            TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
            System.Int32 a1;
            checkType(l,2,out a1);
            TypeEquipment ret=self.GetItemAt(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetItemAtSuit(IntPtr l) {
        try {
            TypeEquipmentMgr self=(TypeEquipmentMgr)checkSelf(l);
            System.Int32 a1;
            checkType(l,2,out a1);
            // The TypeEquipment array is pushed as one value in the slot after the status flag,
            // which is why the method still returns 2.
            TypeEquipment[] ret=self.GetItemAtSuit(a1);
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
            // There is no checkSelf here because It is static. Scripts read it from the type table
            // itself, as in TypeEquipmentMgr.It, without an instance.
            pushValue(l,TypeEquipmentMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeEquipmentMgr");
        addMember(l,MakeKey);
        addMember(l,indexRead);
        addMember(l,TablePath);
        addMember(l,GetItemAt);
        addMember(l,GetItemAtSuit);
        // A null setter together with false makes It a static, read-only member, so an assignment
        // to it from Lua has no setter to run.
        addMember(l,"It",get_It,null,false);
        // Naming TableManager<int,TypeEquipment> as the base type chains the metatables, so Lua
        // member lookups not found on TypeEquipmentMgr fall through to the bindings registered for
        // that base.
        createTypeMetatable(l,constructor, typeof(TypeEquipmentMgr),typeof(TableManager<int,TypeEquipment>));
    }
}
