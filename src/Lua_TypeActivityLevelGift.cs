/*
 * Gives Lua scripts access to TypeActivityLevelGift records through SLua. reg names a Lua type
 * table, binds Key as a method and eleven fields as read/write properties, then builds the
 * metatable around the constructor callback. Eight fields hold Int32 values and three (desc, level
 * and icon) hold strings; each setter reads its value as that field's type. All callbacks share
 * one return shape: true first, then a result for the constructor, Key and the getters. Setters
 * push only the flag, and exceptions go to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityLevelGift : LuaObject {
    public Lua_TypeActivityLevelGift() {}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeActivityLevelGift o=new TypeActivityLevelGift();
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
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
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
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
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
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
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
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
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
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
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
    static public int get_desc(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.desc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_desc(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_level(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.level);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.level=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.icon);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.icon=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_award_id(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.award_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_award_id(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.award_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_money_id(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.money_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_money_id(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.money_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_money_num(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.money_num);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_money_num(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.money_num=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_buy_times(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.buy_times);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_buy_times(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.buy_times=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_dead_line(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.dead_line);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_dead_line(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.dead_line=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_goto_id(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.goto_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_goto_id(IntPtr l) {
        try {
            TypeActivityLevelGift self=(TypeActivityLevelGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.goto_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The getTypeTable, addMember, createTypeMetatable order must be kept, because the type table
    /// has to exist before members are added to it. All eleven properties pass both a getter and a
    /// setter plus true, matching the other record binding.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeActivityLevelGift");
        addMember(l,Key);
        addMember(l,"id",get_id,set_id,true);
        addMember(l,"award_type",get_award_type,set_award_type,true);
        addMember(l,"desc",get_desc,set_desc,true);
        addMember(l,"level",get_level,set_level,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"award_id",get_award_id,set_award_id,true);
        addMember(l,"money_id",get_money_id,set_money_id,true);
        addMember(l,"money_num",get_money_num,set_money_num,true);
        addMember(l,"buy_times",get_buy_times,set_buy_times,true);
        addMember(l,"dead_line",get_dead_line,set_dead_line,true);
        addMember(l,"goto_id",get_goto_id,set_goto_id,true);
        createTypeMetatable(l,constructor, typeof(TypeActivityLevelGift));
    }
}
