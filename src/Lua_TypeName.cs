/*
 * Binds the TypeName record to Lua so scripts can construct one, call Key, and read or write its
 * int id and three string fields as properties. Getters push true and the value and return 2.
 * Setters read index 2, assign the value, push true alone, and return 1.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeName : LuaObject {
	static public int constructor(IntPtr l) {
		// Any exception during construction is caught and returned through error(l,e), so it
		// reaches Lua as an error rather than escaping the native callback.
		try { var ret=new TypeName(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// The id arrives as an int from index 2 and is stored as read; no range or uniqueness
		// check is made in this wrapper.
		try { var self=(TypeName)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_xing(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); pushValue(l,true); pushValue(l,self.xing); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_xing(IntPtr l) {
		// xing, nan_ming and nv_ming all use this same string path: read from index 2 and assign
		// unchanged.
		try { var self=(TypeName)checkSelf(l); string v; checkType(l,2,out v); self.xing=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_nan_ming(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); pushValue(l,true); pushValue(l,self.nan_ming); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_nan_ming(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); string v; checkType(l,2,out v); self.nan_ming=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_nv_ming(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); pushValue(l,true); pushValue(l,self.nv_ming); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_nv_ming(IntPtr l) {
		try { var self=(TypeName)checkSelf(l); string v; checkType(l,2,out v); self.nv_ming=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeName");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"xing",get_xing,set_xing,true);
		addMember(l,"nan_ming",get_nan_ming,set_nan_ming,true);
		addMember(l,"nv_ming",get_nv_ming,set_nv_ming,true);
		// constructor is passed here so Lua can create a TypeName; no parent type is listed.
		createTypeMetatable(l,constructor,typeof(TypeName));
	}
}
