/*
 * Exposes TypeFashionStrengthMgr to Lua. reg builds its type table with GetData and the static It.
 * Each wrapper pushes true followed by its result, or passes any exception to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFashionStrengthMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFashionStrengthMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetData(IntPtr l) {
		try { var self=(TypeFashionStrengthMgr)checkSelf(l); var ret=self.GetData(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeFashionStrengthMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFashionStrengthMgr");
		addMember(l,GetData);
		addMember(l,"It",get_It,null,false);
		// Passing TableManager<int,TypeFashionStrength> as the base type lets Lua reach members
		// registered for that base class through this type's metatable.
		createTypeMetatable(l,constructor,typeof(TypeFashionStrengthMgr),typeof(TableManager<int,TypeFashionStrength>));
	}
}
