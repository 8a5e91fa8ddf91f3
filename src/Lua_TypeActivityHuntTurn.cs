/*
 * Exposes TypeActivityHuntTurn objects to Lua through SLua. reg fills a Lua type table with Key as
 * a method and id, award_type, need_turn and award as read/write Int32 properties, then creates
 * the metatable whose constructor callback makes new instances. Every callback follows one stack
 * convention: it pushes true as a status flag, then any result, and returns the number of values
 * it pushed. A thrown exception skips the remaining pushes and is passed to error, whose return
 * value becomes the callback's result.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityHuntTurn : LuaObject {
    public Lua_TypeActivityHuntTurn() {}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeActivityHuntTurn o=new TypeActivityHuntTurn();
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
            // checkSelf takes the instance from stack slot 1. If that value is not a
            // TypeActivityHuntTurn, the cast throws and the catch below reports it through error.
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            // Key is computed by the wrapped object, and this binding only forwards the Int32 it
            // returns.
            System.Int32 ret=self.Key();
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        // Setters read the new value from slot 2, because slot 1 holds self. They push only the
        // flag, so they return 1 where getters return 2. The field is assigned only after
        // checkType returns, so if checkType throws, the old value stays.
        try {
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_award_type(IntPtr l) {
        try {
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.award_type);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_award_type(IntPtr l) {
        try {
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.award_type=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_need_turn(IntPtr l) {
        try {
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.need_turn);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_need_turn(IntPtr l) {
        try {
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.need_turn=v;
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
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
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
            TypeActivityHuntTurn self=(TypeActivityHuntTurn)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.award=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// getTypeTable starts the table, the addMember calls fill it, and createTypeMetatable finishes
    /// it with the constructor attached, so these calls must stay in this order. Each property gets
    /// both a getter and a setter, so Lua can read and assign all four.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeActivityHuntTurn");
        addMember(l,Key);
        addMember(l,"id",get_id,set_id,true);
        addMember(l,"award_type",get_award_type,set_award_type,true);
        addMember(l,"need_turn",get_need_turn,set_need_turn,true);
        addMember(l,"award",get_award,set_award,true);
        createTypeMetatable(l,constructor, typeof(TypeActivityHuntTurn));
    }
}
