/*
 * Exposes TypeCrystal to Lua through SLua: a constructor, the Key method, and getter/setter pairs
 * for id, icon, name, money_id_1, money_num_1, money_id_2, money_num_2, cost_money_id and
 * cost_money_num. Every accessor reads the TypeCrystal from slot 1. Getters push true and the
 * field value and return 2. Setters read the new value from slot 2, assign it, push true and
 * return 1. Errors in any step are caught and sent to LuaObject.error. reg ties each field name to
 * its getter/setter pair and must be called on a Lua state before scripts can reach these members.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_TypeCrystal : LuaObject {
    public Lua_TypeCrystal() {}
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeCrystal o = new TypeCrystal();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, o);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 ret=self.Key();
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, ret);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.id);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.id=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.icon);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.String v;
            LuaObject.checkType(l,2,out v);
            self.icon=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.name);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.String v;
            LuaObject.checkType(l,2,out v);
            self.name=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_money_id_1(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.money_id_1);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_money_id_1(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.money_id_1=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_money_num_1(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.money_num_1);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_money_num_1(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.money_num_1=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_money_id_2(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.money_id_2);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_money_id_2(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.money_id_2=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_money_num_2(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.money_num_2);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_money_num_2(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.money_num_2=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cost_money_id(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.cost_money_id);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_cost_money_id(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.cost_money_id=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cost_money_num(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            LuaObject.pushValue(l, true);
            LuaObject.pushValue(l, self.cost_money_num);
            return 2;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_cost_money_num(IntPtr l) {
        try {
            TypeCrystal self=(TypeCrystal)checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l,2,out v);
            self.cost_money_num=v;
            LuaObject.pushValue(l, true);
            return 1;
        } catch(Exception e) {
            return LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Each addMember call with a name binds that Lua field to a getter/setter pair. The true flag
    /// marks it as an instance member, so Lua reads c.name through get_name and writes through
    /// set_name. Key is added by delegate alone as a method. createTypeMetatable must come last,
    /// after all members are in the table.
    /// </summary>
    static public void reg(IntPtr l) {
        LuaObject.getTypeTable(l,"TypeCrystal");
        LuaObject.addMember(l,Key);
        LuaObject.addMember(l,"id",get_id,set_id,true);
        LuaObject.addMember(l,"icon",get_icon,set_icon,true);
        LuaObject.addMember(l,"name",get_name,set_name,true);
        LuaObject.addMember(l,"money_id_1",get_money_id_1,set_money_id_1,true);
        LuaObject.addMember(l,"money_num_1",get_money_num_1,set_money_num_1,true);
        LuaObject.addMember(l,"money_id_2",get_money_id_2,set_money_id_2,true);
        LuaObject.addMember(l,"money_num_2",get_money_num_2,set_money_num_2,true);
        LuaObject.addMember(l,"cost_money_id",get_cost_money_id,set_cost_money_id,true);
        LuaObject.addMember(l,"cost_money_num",get_cost_money_num,set_cost_money_num,true);
        LuaObject.createTypeMetatable(l,constructor, typeof(TypeCrystal));
    }
}
