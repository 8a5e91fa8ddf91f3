/*
 * Binds the TypeMonthcard record to Lua through SLua. Each get_ wrapper checks the receiver at
 * stack index 1, pushes true and the field value, and returns 2. Each set_ wrapper reads the new
 * value from index 2, assigns it, pushes only true, and returns 1. reg ties every wrapper pair to
 * a property name, so Lua reads and writes the card fields as plain properties and calls Key as a
 * method.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMonthcard : LuaObject {
	/// <summary>
	/// The return value counts the values pushed: true signals success and the new object follows
	/// it. On an exception, error(l,e) hands the failure to Lua instead.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeMonthcard(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// The result is whatever TypeMonthcard.Key returns; the wrapper adds nothing but the
		// success flag in front of it.
		try { var self=(TypeMonthcard)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_card_id(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.card_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_card_id(IntPtr l) {
		// checkType reads index 2 as an int, so the Lua number is converted here. If that read
		// throws, the assignment never runs and card_id keeps its old value.
		try { var self=(TypeMonthcard)checkSelf(l); int v; checkType(l,2,out v); self.card_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// String setters store the value read from index 2 as is, with no length or content check
		// in the wrapper.
		try { var self=(TypeMonthcard)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_renminbi(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.renminbi); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_renminbi(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); int v; checkType(l,2,out v); self.renminbi=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_id(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_id(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); int v; checkType(l,2,out v); self.money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_num(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_num(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); int v; checkType(l,2,out v); self.money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_day_num(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.day_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_day_num(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); int v; checkType(l,2,out v); self.day_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeMonthcard)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeMonthcard");
		addMember(l,Key);
		// The trailing true registers each property as per-instance, which matches every accessor
		// calling checkSelf on index 1.
		addMember(l,"card_id",get_card_id,set_card_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"renminbi",get_renminbi,set_renminbi,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"day_num",get_day_num,set_day_num,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Completes the registration that getTypeTable opened and binds constructor so Lua can
		// create new instances. No parent type is passed for this record type.
		createTypeMetatable(l,constructor,typeof(TypeMonthcard));
	}
}
