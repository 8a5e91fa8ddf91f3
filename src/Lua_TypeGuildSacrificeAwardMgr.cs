/*
 * Wraps TypeGuildSacrificeAwardMgr for Lua with a two-int GetItemAt and a static read-only It.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildSacrificeAwardMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildSacrificeAwardMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		// Unlike the copy-award manager, there is no argument-count check. Slots 2 and 3 are both
		// read as ints, so mgr:GetItemAt(2,7) passes 2 and 7 in that order.
		try { var self=(TypeGuildSacrificeAwardMgr)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); var ret=self.GetItemAt(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeGuildSacrificeAwardMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildSacrificeAwardMgr");
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeGuildSacrificeAwardMgr),typeof(TableManager<int,TypeGuildSacrificeAward>));
	}
}
