/*
 * Exposes TypeItem to Lua through SLua, with a constructor, Key, and a getter and setter pair for
 * each of its thirteen fields. Seven fields are ints and six are strings: name, icon, data1,
 * data2, desc and usedesc. Each entry pushes true first and returns how many values it pushed.
 * Getters and Key return 2, setters return 1, and a thrown exception returns error's result
 * instead. reg fills the TypeItem table with every member and then builds the metatable. It has to
 * run on a Lua state before any script indexes or constructs a TypeItem.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeItem : LuaObject {
	/// <summary>
	/// Returns 2: true, then a TypeItem built by the parameterless constructor.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeItem(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkSelf supplies the receiver. If the cast to TypeItem fails, the exception is caught and
	/// error's result is returned.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Pushes true then id, so Lua receives two values.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Stack slot 1 is the item and slot 2 the new id. Only true is pushed back, so the call
	/// returns 1. If checkType throws, id is not changed.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The field is named type, and Lua reaches it under that same name.
	/// </summary>
	static public int get_type(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// sub_type is a separate int from type. These bindings do not check either against the other.
	/// </summary>
	static public int get_sub_type(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.sub_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sub_type(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.sub_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// icon is a string, so the value is pushed as a Lua string.
	/// </summary>
	static public int get_icon(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Slot 2 is read as a string for icon.
	/// </summary>
	static public int set_icon(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell_money_id(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.sell_money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// sell_money_id and sell_money_num are independent int fields, and each has its own setter.
	/// </summary>
	static public int set_sell_money_id(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.sell_money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell_money_num(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.sell_money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sell_money_num(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.sell_money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_usetype(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.usetype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_usetype(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); int v; checkType(l,2,out v); self.usetype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_data1(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.data1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// data1 and data2 are strings, so slot 2 is read as a string here. Any parsing of their
	/// contents happens outside these bindings.
	/// </summary>
	static public int set_data1(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); string v; checkType(l,2,out v); self.data1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_data2(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.data2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_data2(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); string v; checkType(l,2,out v); self.data2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// desc and usedesc are separate string fields with identical setter logic.
	/// </summary>
	static public int set_desc(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_usedesc(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); pushValue(l,true); pushValue(l,self.usedesc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_usedesc(IntPtr l) {
		try { var self=(TypeItem)checkSelf(l); string v; checkType(l,2,out v); self.usedesc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Every field below is registered with true, making it an instance member that has both a
	/// getter and a setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeItem");
		// Key is added as a method that Lua can call on any TypeItem.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"sub_type",get_sub_type,set_sub_type,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"sell_money_id",get_sell_money_id,set_sell_money_id,true);
		addMember(l,"sell_money_num",get_sell_money_num,set_sell_money_num,true);
		addMember(l,"usetype",get_usetype,set_usetype,true);
		addMember(l,"data1",get_data1,set_data1,true);
		addMember(l,"data2",get_data2,set_data2,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"usedesc",get_usedesc,set_usedesc,true);
		// Runs after all thirteen fields and Key are added, with constructor as the factory and no
		// base type.
		createTypeMetatable(l,constructor,typeof(TypeItem));
	}
}
