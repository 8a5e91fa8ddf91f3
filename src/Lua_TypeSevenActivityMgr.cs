/*
 * Exposes TypeSevenActivityMgr to Lua. GetAllData runs on the instance in slot 1 and its result is
 * pushed after true, and It is fetched statically with no setter. The metatable lists
 * TableManager<int,TypeSevenActivity> as its parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSevenActivityMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeSevenActivityMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetAllData(IntPtr l) {
		try { var self=(TypeSevenActivityMgr)checkSelf(l); var ret=self.GetAllData(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeSevenActivityMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSevenActivityMgr");
		// addMember without a name string registers the method under its own name, GetAllData.
		addMember(l,GetAllData);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeSevenActivityMgr),typeof(TableManager<int,TypeSevenActivity>));
	}
}
