/*
 * Lets Lua scripts use TypeActionMgr through SLua. reg builds the type table, binds GetItemData as
 * an instance method and It as a static read-only property, and supplies constructor so Lua can
 * create new instances.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActionMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActionMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemData(IntPtr l) {
		try { var self=(TypeActionMgr)checkSelf(l); var ret=self.GetItemData(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeActionMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActionMgr");
		addMember(l,GetItemData);
		addMember(l,"It",get_It,null,false);
		// TableManager<int,TypeActionMgr's row type> is passed as the parent type, so Lua lookups
		// can fall through to the base type's bindings.
		createTypeMetatable(l,constructor,typeof(TypeActionMgr),typeof(TableManager<int,TypeAction>));
	}
}
