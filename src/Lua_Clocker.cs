/*
 * Binds Clocker into Lua: reg fills its type table with the static Instance call and sets the
 * constructor wrapper.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Clocker : LuaObject {
	static public int constructor(IntPtr l) {
		// Pushes true and then the new object, and returns 2, the count of pushed values.
		try { var ret=new Clocker(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Instance_s(IntPtr l) {
		try { var ret=Clocker.Instance(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Clocker");
		addMember(l,Instance_s);
		createTypeMetatable(l,constructor,typeof(Clocker));
	}
}
