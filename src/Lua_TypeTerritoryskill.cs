/*
 * Binds TypeTerritoryskill for Lua with a constructor, Key and an id field that can be read and
 * written. All of them are registered before createTypeMetatable closes the type table.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeTerritoryskill : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeTerritoryskill(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Pushes true and then the value returned by self.Key(), so Lua gets 2 values.
		try { var self=(TypeTerritoryskill)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeTerritoryskill)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// The new id is taken from slot 2 as an int. On a bad argument, error produces the result
		// instead.
		try { var self=(TypeTerritoryskill)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeTerritoryskill");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor,typeof(TypeTerritoryskill));
	}
}
