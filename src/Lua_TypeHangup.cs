/*
 * Lets Lua build and use the TypeHangup record, with a Key method and nine read-write fields:
 * seven ints and two strings. Getters cast slot 1 to TypeHangup, push true and the value, and
 * return 2. Setters read slot 2 with the checkType overload for the field's type, assign it and
 * return 1, so Lua gets only true. Errors at any step, such as a self that is not a TypeHangup, go
 * through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHangup : LuaObject {
	/// <summary>
	/// Pushes true and then the new TypeHangup; the 2 tells Lua to take both values.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHangup(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is called on the instance from slot 1, and its result is pushed without conversion in
	/// this wrapper.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// name is read from slot 2 with the string overload, while id and the other int fields use
		// the int one.
		try { var self=(TypeHangup)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fightvalue(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.fightvalue); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fightvalue(IntPtr l) {
		// fightvalue is stored as given, with no clamp, so a write of -1 keeps -1.
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.fightvalue=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_produce_item_id(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.produce_item_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_produce_item_id(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.produce_item_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_produce_item_num(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.produce_item_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_produce_item_num(IntPtr l) {
		// The count is stored directly, so a Lua write of 3 leaves produce_item_num equal to 3.
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.produce_item_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cd_time(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.cd_time); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cd_time(IntPtr l) {
		// cd_time is stored as the raw int from slot 2, with no unit conversion or range check
		// here.
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.cd_time=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_model_id(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); pushValue(l,true); pushValue(l,self.model_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_model_id(IntPtr l) {
		try { var self=(TypeHangup)checkSelf(l); int v; checkType(l,2,out v); self.model_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Lua reaches each field by the string passed here, so Lua scripts depend on these strings,
	/// not on the C# field names.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHangup");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"fightvalue",get_fightvalue,set_fightvalue,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"produce_item_id",get_produce_item_id,set_produce_item_id,true);
		addMember(l,"produce_item_num",get_produce_item_num,set_produce_item_num,true);
		addMember(l,"cd_time",get_cd_time,set_cd_time,true);
		addMember(l,"model_id",get_model_id,set_model_id,true);
		// Unlike the manager bindings, this metatable names no parent type.
		createTypeMetatable(l,constructor,typeof(TypeHangup));
	}
}
