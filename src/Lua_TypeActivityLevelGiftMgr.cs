/*
 * Binds the TypeActivityLevelGiftMgr table manager to Lua through SLua. reg exposes MakeKey,
 * indexRead, TablePath and GetItemAt as methods and the static It as a property with no setter. It
 * passes TableManager<Int32, TypeActivityLevelGift> to createTypeMetatable alongside the manager's
 * own type. Each callback returns the true flag followed by its result, or error's value if
 * anything throws.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityLevelGiftMgr : LuaObject {
    public Lua_TypeActivityLevelGiftMgr() {}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeActivityLevelGiftMgr o=new TypeActivityLevelGiftMgr();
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
            TypeActivityLevelGiftMgr self=(TypeActivityLevelGiftMgr)checkSelf(l);
            TypeActivityLevelGift a1;
            // The record argument is read from slot 2 as a TypeActivityLevelGift with the generic
            // checkType. MakeKey on the manager turns it into the Int32 that is pushed back.
            checkType<TypeActivityLevelGift>(l,2,out a1);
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
            TypeActivityLevelGiftMgr self=(TypeActivityLevelGiftMgr)checkSelf(l);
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
            TypeActivityLevelGiftMgr self=(TypeActivityLevelGiftMgr)checkSelf(l);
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
            TypeActivityLevelGiftMgr self=(TypeActivityLevelGiftMgr)checkSelf(l);
            System.Int32 a1;
            // GetItemAt reads an Int32 argument from slot 2 and gets back a whole
            // TypeActivityLevelGift array rather than one record. That array is cast to Array
            // before pushing, so the overload is picked by the Array type.
            checkType(l,2,out a1);
            TypeActivityLevelGift[] ret=self.GetItemAt(a1);
            pushValue(l,true);
            pushValue(l,(Array)ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l) {
        // Being static, It needs no self from the stack, and this getter pushes the flag and the
        // class-level value directly.
        try {
            pushValue(l,true);
            pushValue(l,TypeActivityLevelGiftMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeActivityLevelGiftMgr");
        addMember(l,MakeKey);
        addMember(l,indexRead);
        addMember(l,TablePath);
        addMember(l,GetItemAt);
        // The null setter leaves It readable but not assignable from Lua, and false is passed
        // where the record fields pass true.
        addMember(l,"It",get_It,null,false);
        createTypeMetatable(l,constructor, typeof(TypeActivityLevelGiftMgr),typeof(TableManager<Int32, TypeActivityLevelGift>));
    }
}
