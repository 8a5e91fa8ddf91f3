/*
 * Exposes TypeFashion objects to Lua through SLua. reg registers Key plus ten fields as read/write
 * instance properties: seven integers, and three strings (name, desc and icon). Each get_ wrapper
 * pushes true and then the field value. Each set_ wrapper reads the new value from stack index 2,
 * assigns it, and pushes only true. Any exception, including a failed cast of self, is handed to
 * error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFashion : LuaObject {
	/// <summary>
	/// Parameterless construction. Lua receives the success flag followed by the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFashion(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Returns whatever the object's Key method yields, pushed after the true flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// This is a string setter: checkType reads the Lua value at index 2 as a string. A value it
	/// cannot convert throws before the assignment, so the field keeps its old value and the
	/// exception is reported through error.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chip_id(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.chip_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Integer setters such as this one follow the same order: convert index 2, assign, push true,
	/// return 1.
	/// </summary>
	static public int set_chip_id(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.chip_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chip_num(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.chip_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_chip_num(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.chip_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_modelid(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.modelid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_modelid(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.modelid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_strength_p_id(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); pushValue(l,true); pushValue(l,self.strength_p_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_strength_p_id(IntPtr l) {
		try { var self=(TypeFashion)checkSelf(l); int v; checkType(l,2,out v); self.strength_p_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each addMember call must sit between getTypeTable and createTypeMetatable. The final true
	/// argument makes each property per-instance rather than static.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFashion");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		addMember(l,"chip_num",get_chip_num,set_chip_num,true);
		addMember(l,"modelid",get_modelid,set_modelid,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"strength_p_id",get_strength_p_id,set_strength_p_id,true);
		// The type is registered without a base, so only the members added above are visible from
		// Lua.
		createTypeMetatable(l,constructor,typeof(TypeFashion));
	}
}
