/*
 * Binds TypeGuildSkill to Lua with a constructor, a Key method and four read-write fields: two
 * ints and two strings. Getters return true and the value. Setters convert slot 2 to the field's
 * type, assign it and return only true.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildSkill : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildSkill(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key runs on the instance taken from slot 1. Lua must therefore call it with a colon, as in
	/// skill:Key(), or pass the object first.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// name and icon are strings, so their setters use the string form of checkType, while id
		// and propertyid use the int form.
		try { var self=(TypeGuildSkill)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_propertyid(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.propertyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_propertyid(IntPtr l) {
		try { var self=(TypeGuildSkill)checkSelf(l); int v; checkType(l,2,out v); self.propertyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Changing this string changes the name under which Lua finds the type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildSkill");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"propertyid",get_propertyid,set_propertyid,true);
		createTypeMetatable(l,constructor,typeof(TypeGuildSkill));
	}
}
