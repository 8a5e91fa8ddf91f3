/*
 * Binds TypeCopytypeMgr to Lua so scripts can construct one, reach the static It instance, and
 * call MakeKey, indexRead, TablePath and GetItemAt. Each instance call reads the manager from slot
 * 1 and any argument from slot 2, calls the C# method, then pushes true and the result and returns
 * 2. Failures are caught and reported through LuaObject.error. reg gives TableManager<Int32,
 * TypeCopytype> to createTypeMetatable as the parent type, so the Lua metatable is linked to that
 * base type's binding.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_TypeCopytypeMgr : LuaObject {
    public Lua_TypeCopytypeMgr() {}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeCopytypeMgr o = new TypeCopytypeMgr();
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
            TypeCopytypeMgr self=(TypeCopytypeMgr)checkSelf(l);
            TypeCopytype a1;
            LuaObject.checkType<TypeCopytype>(l,2,out a1);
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
            TypeCopytypeMgr self=(TypeCopytypeMgr)checkSelf(l);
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
            TypeCopytypeMgr self=(TypeCopytypeMgr)checkSelf(l);
            System.String ret=self.TablePath();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int GetItemAt(IntPtr l) {
        try {
            TypeCopytypeMgr self=(TypeCopytypeMgr)checkSelf(l);
            System.Int32 a1;
            LuaObject.checkType(l,2,out a1);
            TypeCopytype ret=self.GetItemAt(a1);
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
            LuaObject.pushValue(l,TypeCopytypeMgr.It);
            return 2;
        }
        catch(Exception e) {
            return LuaObject.error(l,e);
        }
    }
    /// <summary>
    /// It is registered with a null setter, so Lua can read it but not assign it. The base-type
    /// argument to createTypeMetatable is what links this type to the TableManager binding.
    /// </summary>
    static public void reg(IntPtr l) {
        LuaObject.getTypeTable(l,"TypeCopytypeMgr");
        LuaObject.addMember(l,MakeKey);
        LuaObject.addMember(l,indexRead);
        LuaObject.addMember(l,TablePath);
        LuaObject.addMember(l,GetItemAt);
        LuaObject.addMember(l,"It",get_It,null,false);
        LuaObject.createTypeMetatable(l,constructor, typeof(TypeCopytypeMgr),typeof(TableManager<System.Int32,TypeCopytype>));
    }
}
