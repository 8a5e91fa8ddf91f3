/*
 * Binds the TypeActivityHuntTurnMgr table manager to Lua with SLua. reg exposes MakeKey,
 * indexRead, TablePath and GetData as methods and It as a property with no setter. It also passes
 * TableManager<Int32, TypeActivityHuntTurn> to createTypeMetatable as a further type after the
 * manager's own. Each callback pushes true and then its result, or returns error's value when an
 * exception is thrown.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityHuntTurnMgr : LuaObject {
    public Lua_TypeActivityHuntTurnMgr() {}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeActivityHuntTurnMgr o=new TypeActivityHuntTurnMgr();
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
            TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
            TypeActivityHuntTurn a1;
            // MakeKey's argument is a TypeActivityHuntTurn read from slot 2 with the generic
            // checkType. The manager turns it into an Int32 key, which is pushed back after the
            // flag.
            checkType<TypeActivityHuntTurn>(l,2,out a1);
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
            TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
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
            TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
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
    static public int GetData(IntPtr l) {
        try {
            TypeActivityHuntTurnMgr self=(TypeActivityHuntTurnMgr)checkSelf(l);
            TypeActivityHuntTurn[] ret=self.GetData();
            pushValue(l,true);
            // The record array is cast to Array before pushing, so the pushValue overload is
            // chosen by the Array type rather than by TypeActivityHuntTurn[].
            pushValue(l,(Array)ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l) {
        try {
            // It is read from the class itself, not from an instance, so there is no checkSelf and
            // nothing needs to be on the stack.
            pushValue(l,true);
            pushValue(l,TypeActivityHuntTurnMgr.It);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeActivityHuntTurnMgr");
        addMember(l,MakeKey);
        addMember(l,indexRead);
        addMember(l,TablePath);
        addMember(l,GetData);
        // It is registered with a null setter, so Lua can read it but has no setter to assign
        // through. It also passes false where the record fields in the other bindings pass true.
        addMember(l,"It",get_It,null,false);
        createTypeMetatable(l,constructor, typeof(TypeActivityHuntTurnMgr),typeof(TableManager<Int32, TypeActivityHuntTurn>));
    }
}
