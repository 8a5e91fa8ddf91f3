/*
 * Binds TypeGoto for Lua with a constructor, Key, and accessor pairs for the int fields id and
 * funcid and the string fields desc and name. Getters return 2 values: true, then the field.
 * Setters read slot 2, assign it, push true and return 1. Any exception becomes a Lua error
 * through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGoto : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGoto(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key needs a TypeGoto in slot 1. checkSelf's result is cast, so any other object type throws
	/// and is reported through error.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_funcid(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); pushValue(l,true); pushValue(l,self.funcid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Example: go.funcid = 7 calls this with the stack [go, 7]. funcid becomes 7, and the call
	/// returns 1 for the pushed true.
	/// </summary>
	static public int set_funcid(IntPtr l) {
		try { var self=(TypeGoto)checkSelf(l); int v; checkType(l,2,out v); self.funcid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGoto");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"funcid",get_funcid,set_funcid,true);
		// TypeGoto is registered without a base type, so only the members added above are bound.
		createTypeMetatable(l,constructor,typeof(TypeGoto));
	}
}
