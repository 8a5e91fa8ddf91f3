/*
 * Makes TypeQuality usable from Lua with a constructor, Key, and accessor pairs for quality (an
 * int) and for name and color (both strings). All wrappers share the flag-then-value return
 * protocol. reg must add the members before createTypeMetatable closes the table.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeQuality : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeQuality(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// quality is stored as the int that checkType yields, with no range check.
	/// </summary>
	static public int set_quality(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_color(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); pushValue(l,true); pushValue(l,self.color); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// color is kept as a plain string, and this wrapper does no format check on it.
	/// </summary>
	static public int set_color(IntPtr l) {
		try { var self=(TypeQuality)checkSelf(l); string v; checkType(l,2,out v); self.color=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key and the three members go into the TypeQuality table, and no parent type is passed.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeQuality");
		addMember(l,Key);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"color",get_color,set_color,true);
		createTypeMetatable(l,constructor,typeof(TypeQuality));
	}
}
