/*
 * Lets Lua construct a TypeStoreMgr and read its static It value. TableManager<int,TypeStore> is
 * registered as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeStoreMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeStoreMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeStoreMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeStoreMgr");
		// The null setter keeps It read-only from Lua.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeStoreMgr),typeof(TableManager<int,TypeStore>));
	}
}
