/*
 * Exposes TypeActivityLimitsaleMgr to Lua with a GetItemAt taking one int and a read-only static
 * It. It inherits from TableManager<int,TypeActivityLimitsale> through the metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityLimitsaleMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityLimitsaleMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		// Slot 1 holds the manager and slot 2 the int for GetItemAt; the result follows the true
		// flag.
		try { var self=(TypeActivityLimitsaleMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAt(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeActivityLimitsaleMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityLimitsaleMgr");
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeActivityLimitsaleMgr),typeof(TableManager<int,TypeActivityLimitsale>));
	}
}
