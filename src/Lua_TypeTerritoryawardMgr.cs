/*
 * Lets Lua construct a TypeTerritoryawardMgr and read its static It value. reg makes
 * TableManager<int,TypeTerritoryaward> the parent type of the metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeTerritoryawardMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeTerritoryawardMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeTerritoryawardMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeTerritoryawardMgr");
		// It is registered with no setter and as a static member.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeTerritoryawardMgr),typeof(TableManager<int,TypeTerritoryaward>));
	}
}
