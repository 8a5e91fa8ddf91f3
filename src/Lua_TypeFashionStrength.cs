/*
 * Exposes TypeFashionStrength objects to Lua through SLua. reg registers Key and eighteen
 * read/write instance properties: talent as a string and the other seventeen as integers. They
 * cover id and level, item and money cost triples (id, num, sum), value_1 to value_5, extra_id,
 * extra_value and ids. Each wrapper pulls the object from stack index 1 with checkSelf, reads or
 * writes one field, and pushes true before any result. Exceptions are passed to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFashionStrength : LuaObject {
	/// <summary>
	/// Creates a new instance with the parameterless constructor. The return count of 2 covers the
	/// flag and the object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFashionStrength(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls the object's Key method and pushes its result after the flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// A Lua read of obj.id reaches this getter. If self is not a TypeFashionStrength, the cast
	/// throws and the catch turns it into a Lua error.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_talent(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.talent); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// talent is the one string field. The new value comes from index 2 and is assigned only after
	/// the conversion succeeds.
	/// </summary>
	static public int set_talent(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); string v; checkType(l,2,out v); self.talent=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cost_item_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.cost_item_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cost_item_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.cost_item_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cost_item_num(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.cost_item_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cost_item_num(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.cost_item_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cost_item_sum(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.cost_item_sum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The Lua assignment obj.cost_item_sum = 30 leaves [obj, 30] on the stack. v becomes 30 and is
	/// assigned, and only the flag is returned, so the call yields one value.
	/// </summary>
	static public int set_cost_item_sum(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.cost_item_sum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cost_money_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.cost_money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cost_money_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.cost_money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cost_money_num(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.cost_money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cost_money_num(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.cost_money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cost_money_sum(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.cost_money_sum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cost_money_sum(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.cost_money_sum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// value_1 through value_5 use identical wrapper pairs that differ only in the field they
	/// touch.
	/// </summary>
	static public int get_value_1(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.value_1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value_1(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.value_1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value_2(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.value_2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value_2(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.value_2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value_3(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.value_3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value_3(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.value_3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value_4(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.value_4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value_4(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.value_4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value_5(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.value_5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value_5(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.value_5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// extra_id and extra_value are plain integer fields with the same getter and setter shape as
	/// the rest.
	/// </summary>
	static public int get_extra_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.extra_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_extra_id(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.extra_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_extra_value(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.extra_value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_extra_value(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.extra_value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ids(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); pushValue(l,true); pushValue(l,self.ids); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// ids holds one integer, and its setter converts index 2 as an int like the other integer
	/// fields.
	/// </summary>
	static public int set_ids(IntPtr l) {
		try { var self=(TypeFashionStrength)checkSelf(l); int v; checkType(l,2,out v); self.ids=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Every addMember must run after getTypeTable opens the type table and before
	/// createTypeMetatable finishes it. The true flag on each property makes it per-instance.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFashionStrength");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"talent",get_talent,set_talent,true);
		addMember(l,"cost_item_id",get_cost_item_id,set_cost_item_id,true);
		addMember(l,"cost_item_num",get_cost_item_num,set_cost_item_num,true);
		addMember(l,"cost_item_sum",get_cost_item_sum,set_cost_item_sum,true);
		addMember(l,"cost_money_id",get_cost_money_id,set_cost_money_id,true);
		addMember(l,"cost_money_num",get_cost_money_num,set_cost_money_num,true);
		addMember(l,"cost_money_sum",get_cost_money_sum,set_cost_money_sum,true);
		addMember(l,"value_1",get_value_1,set_value_1,true);
		addMember(l,"value_2",get_value_2,set_value_2,true);
		addMember(l,"value_3",get_value_3,set_value_3,true);
		addMember(l,"value_4",get_value_4,set_value_4,true);
		addMember(l,"value_5",get_value_5,set_value_5,true);
		addMember(l,"extra_id",get_extra_id,set_extra_id,true);
		addMember(l,"extra_value",get_extra_value,set_extra_value,true);
		addMember(l,"ids",get_ids,set_ids,true);
		// No base type is passed, so Lua sees only Key and the eighteen properties added above.
		createTypeMetatable(l,constructor,typeof(TypeFashionStrength));
	}
}
