/*
 * Marshals TypeActivityLimitsale to Lua: construction, Key, and paired accessors for nine int
 * fields from id to original. Each wrapper returns its count of pushed values, starting with true.
 * An exception is caught and turned into error's return. reg publishes them on the type table
 * without a parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityLimitsale : LuaObject {
	static public int constructor(IntPtr l) {
		// Nothing is read from the Lua stack; the object comes from the parameterless constructor.
		try { var ret=new TypeActivityLimitsale(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Slot 1 must be a TypeActivityLimitsale; a different object fails the cast inside the
		// try.
		try { var self=(TypeActivityLimitsale)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item_type(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.item_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_item_type(IntPtr l) {
		// The new item_type is read from slot 2, and it is assigned only after that read succeeds.
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.item_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item_id(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.item_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_item_id(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.item_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item_num(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.item_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_item_num(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.item_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_id(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_id(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_num(IntPtr l) {
		// Getters leave the object unchanged and return two values.
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_num(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_discount(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.discount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_discount(IntPtr l) {
		// discount is stored as given; this wrapper does no range checking.
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.discount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_score(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.score); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_score(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.score=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_original(IntPtr l) {
		try { var self=(TypeActivityLimitsale)checkSelf(l); pushValue(l,true); pushValue(l,self.original); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_original(IntPtr l) {
		// original is an int field. The setter writes it and returns just the flag.
		try { var self=(TypeActivityLimitsale)checkSelf(l); int v; checkType(l,2,out v); self.original=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registration runs in order: open the type table, add the members, then build the metatable
	/// that the constructor is attached to.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityLimitsale");
		// Key is added as an instance method whose Lua name is the wrapper's C# name.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"item_type",get_item_type,set_item_type,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"item_num",get_item_num,set_item_num,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"discount",get_discount,set_discount,true);
		addMember(l,"score",get_score,set_score,true);
		// Every property here is registered with true, so each is per-instance with both a getter
		// and a setter.
		addMember(l,"original",get_original,set_original,true);
		// No parent type is given here, unlike the manager bindings.
		createTypeMetatable(l,constructor,typeof(TypeActivityLimitsale));
	}
}
