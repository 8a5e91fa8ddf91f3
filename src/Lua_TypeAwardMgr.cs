/*
 * Exposes TypeAwardMgr to Lua with a constructor, GetItemAt with an int index from slot 2, and the
 * read-only static It. All of them sit under a metatable whose parent is
 * TableManager<int,TypeAward>.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeAwardMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeAwardMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		// mgr:GetItemAt(1) arrives as mgr in slot 1 and 1 in slot 2, and returns true plus the
		// item.
		try { var self=(TypeAwardMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAt(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeAwardMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeAwardMgr");
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeAwardMgr),typeof(TableManager<int,TypeAward>));
	}
}
