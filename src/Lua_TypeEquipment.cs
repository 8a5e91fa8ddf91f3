/*
 * Exposes TypeEquipment objects to Lua scripts through SLua. reg builds a type table named
 * TypeEquipment, attaches the Key method and one getter/setter pair per field, and then installs
 * the metatable with constructor as the Lua-side constructor. Each callback uses the same stack
 * protocol: it fetches the object from argument 1 with checkSelf, reads the new value from
 * argument 2 when it is a setter, and pushes its result after a leading true status flag. The
 * returned integer tells Lua how many stack slots were pushed. Exceptions are caught inside every
 * callback and turned into a Lua error result by error.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Carries no fields. Every callback is static and receives the Lua state pointer l, so each one
/// works on whatever object Lua passes in, not on an instance of this class.
/// </summary>
public class Lua_TypeEquipment : LuaObject {
    public Lua_TypeEquipment() {
    }
    /// <summary>
    /// Marks the method as a native callback of type LuaCSFunction, which ahead-of-time compiled
    /// Mono/IL2CPP builds need before a managed static method can be handed to the Lua C API as a
    /// function pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            TypeEquipment o;
            o=new TypeEquipment();
            // The first value pushed is the success flag that SLua's calling convention expects.
            // The new object follows it, so the return of 2 covers both slots.
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            // error turns the exception into an error result on the Lua stack and returns the slot
            // count. A throwing TypeEquipment constructor therefore surfaces as a script-side
            // error instead of unwinding through native Lua frames.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l) {
        try {
            // checkSelf reads argument 1, the instance the call was made on, as in equip:Key().
            // The cast fails if another type arrives, and the catch below reports that failure to
            // Lua.
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            // Nothing beyond argument 1 is read, so extra arguments from Lua have no effect on the
            // returned integer.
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
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            // The int field is pushed by value as a Lua number. Changing that number in Lua does
            // not write back to the object; only set_id does.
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
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            // For a property assignment, SLua passes the object at index 1 and the assigned value
            // at index 2. If converting that value to Int32 fails, control never reaches the
            // assignment below, so id keeps its old value.
            checkType(l,2,out v);
            self.id=v;
            pushValue(l,true);
            // A setter pushes only the status flag, so it returns 1 rather than the 2 used by the
            // getters.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.name);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.String v;
            // The string overload of checkType is used because name is a System.String field. The
            // same pattern serves icon, refine_propertys and desc, while every other field goes
            // through the Int32 overload.
            checkType(l,2,out v);
            self.name=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemid(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.itemid);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemid(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.itemid=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // No range check happens here. Any Int32 from Lua, including zero or a negative value,
            // is stored in sell as is.
            self.sell=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quality(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.quality);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quality(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.quality=v;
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
            TypeEquipment self=(TypeEquipment)checkSelf(l);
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
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // The assignment replaces the string reference held in icon. This binding does not
            // check the new string for emptiness or content.
            self.icon=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pos(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.pos);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pos(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // pos, like the other integer fields, is written directly with no notification. Other
            // code holding the same TypeEquipment object sees the new value on its next read.
            self.pos=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_suit_id(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.suit_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_suit_id(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.suit_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_piece_num(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.piece_num);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_piece_num(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.piece_num=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_id_1(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_money_id_1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_id_1(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // Each sell_money id and num field has its own independent accessor. Setting
            // sell_money_id_1 leaves sell_money_num_1 unchanged, so a script changing both must
            // assign each one separately.
            self.sell_money_id_1=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_num_1(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_money_num_1);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_num_1(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell_money_num_1=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_id_2(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_money_id_2);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_id_2(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell_money_id_2=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_money_num_2(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_money_num_2);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_money_num_2(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell_money_num_2=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_item_id(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_item_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_item_id(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sell_item_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sell_item_num(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sell_item_num);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sell_item_num(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // Assignments are applied one field at a time. Nothing here keeps sell_item_id and
            // sell_item_num consistent with each other.
            self.sell_item_num=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_chip_id(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.chip_id);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_chip_id(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.chip_id=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_base_propertys(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.base_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_base_propertys(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // base_propertys and strenth_propertys are read as Int32 here. refine_propertys below
            // takes a string instead, so the same script value cannot be assumed valid for all
            // three.
            self.base_propertys=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_strenth_propertys(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.strenth_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_strenth_propertys(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.strenth_propertys=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_refine_propertys(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.refine_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_refine_propertys(IntPtr l) {
        try {
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // refine_propertys is a System.String, so this setter uses the string overload of
            // checkType rather than the integer one used by the two properties above.
            self.refine_propertys=v;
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
            TypeEquipment self=(TypeEquipment)checkSelf(l);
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
            TypeEquipment self=(TypeEquipment)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // desc is replaced as a whole string. There is no append or partial update through
            // this binding.
            self.desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the following addMember calls fill, and
    /// createTypeMetatable finishes it, so these calls must stay in this order. reg has to run on
    /// the Lua state before any script refers to TypeEquipment.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"TypeEquipment");
        // Key is registered as a plain instance method, so Lua calls it with colon syntax, which
        // places the object at argument 1 where checkSelf expects it.
        addMember(l,Key);
        // Each field entry gives the Lua key, the getter run on read, the setter run on write, and
        // true to mark an instance member. For example, equip.id = 5 runs set_id with equip at
        // argument 1 and 5 at argument 2.
        addMember(l,"id",get_id,set_id,true);
        addMember(l,"name",get_name,set_name,true);
        addMember(l,"itemid",get_itemid,set_itemid,true);
        addMember(l,"sell",get_sell,set_sell,true);
        addMember(l,"quality",get_quality,set_quality,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"pos",get_pos,set_pos,true);
        addMember(l,"suit_id",get_suit_id,set_suit_id,true);
        addMember(l,"piece_num",get_piece_num,set_piece_num,true);
        addMember(l,"sell_money_id_1",get_sell_money_id_1,set_sell_money_id_1,true);
        addMember(l,"sell_money_num_1",get_sell_money_num_1,set_sell_money_num_1,true);
        addMember(l,"sell_money_id_2",get_sell_money_id_2,set_sell_money_id_2,true);
        addMember(l,"sell_money_num_2",get_sell_money_num_2,set_sell_money_num_2,true);
        addMember(l,"sell_item_id",get_sell_item_id,set_sell_item_id,true);
        addMember(l,"sell_item_num",get_sell_item_num,set_sell_item_num,true);
        addMember(l,"chip_id",get_chip_id,set_chip_id,true);
        addMember(l,"base_propertys",get_base_propertys,set_base_propertys,true);
        addMember(l,"strenth_propertys",get_strenth_propertys,set_strenth_propertys,true);
        addMember(l,"refine_propertys",get_refine_propertys,set_refine_propertys,true);
        addMember(l,"desc",get_desc,set_desc,true);
        // Passing constructor lets scripts create a new TypeEquipment from the type table. No base
        // type is given here, unlike the manager binding, which adds
        // TableManager<int,TypeEquipment>.
        createTypeMetatable(l,constructor, typeof(TypeEquipment));
    }
}
