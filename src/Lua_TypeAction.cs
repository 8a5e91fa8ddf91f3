/*
 * Binds TypeAction, a record with a constructor, a Key method and five read/write instance fields.
 * Accessors take the record from slot 1, and setters read the new value from slot 2. name and icon
 * are strings, while id, unittime and max are ints. Setters assign straight to the C# object, so
 * Lua changes are visible to C# code holding the same instance.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeAction : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeAction(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// The int from slot 2 replaces id in place. Only true is pushed, so the setter returns 1.
		try { var self=(TypeAction)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_unittime(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); pushValue(l,true); pushValue(l,self.unittime); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_unittime(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); int v; checkType(l,2,out v); self.unittime=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_max(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); pushValue(l,true); pushValue(l,self.max); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_max(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); int v; checkType(l,2,out v); self.max=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeAction)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		// icon takes a string, so a Lua number here would be converted or rejected by checkType,
		// not by this wrapper.
		try { var self=(TypeAction)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeAction");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"unittime",get_unittime,set_unittime,true);
		addMember(l,"max",get_max,set_max,true);
		addMember(l,"icon",get_icon,set_icon,true);
		// Passing the constructor lets scripts create a TypeAction directly, with every field at
		// its C# default until a setter runs.
		createTypeMetatable(l,constructor,typeof(TypeAction));
	}
}
