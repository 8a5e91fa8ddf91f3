/*
 * Lets Lua construct a TypeVipWeekMgr and read its static It value. reg sets
 * TableManager<int,TypeVipWeek> as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeVipWeekMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeVipWeekMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeVipWeekMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeVipWeekMgr");
		// Static and getter-only, so Lua reads It from the type itself.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeVipWeekMgr),typeof(TableManager<int,TypeVipWeek>));
	}
}
