/*
 * Binds the TypeOption record to Lua via SLua. reg publishes one int id and three string fields as
 * read/write properties, together with Key and the constructor. Each getter pushes true and the
 * field and returns 2. Each setter reads index 2, assigns the value, pushes true, and returns 1.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeOption : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeOption(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// On any exception, including a failed read from index 2, error(l,e) returns the failure
		// to Lua and the field keeps its old value.
		try { var self=(TypeOption)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_option(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); pushValue(l,true); pushValue(l,self.option); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_option(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); string v; checkType(l,2,out v); self.option=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value(IntPtr l) {
		try { var self=(TypeOption)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		// value is stored as the string read from index 2; no parsing or conversion happens in
		// this wrapper.
		try { var self=(TypeOption)checkSelf(l); string v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeOption");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"option",get_option,set_option,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"value",get_value,set_value,true);
		// No parent type is given, so TypeOption is registered as a standalone type.
		createTypeMetatable(l,constructor,typeof(TypeOption));
	}
}
