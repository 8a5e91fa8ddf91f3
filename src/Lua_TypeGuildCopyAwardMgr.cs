/*
 * Wraps TypeGuildCopyAwardMgr for Lua with a GetItemAt that accepts either one or two int
 * arguments, plus a static read-only It.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildCopyAwardMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildCopyAwardMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		try {
			// The stack count includes self. So mgr:GetItemAt(3) gives a count of 2 and picks the
			// one-int overload, while mgr:GetItemAt(3,1) gives 3 and picks the two-int one.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(TypeGuildCopyAwardMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAt(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { var self=(TypeGuildCopyAwardMgr)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); var ret=self.GetItemAt(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			// Any other count, such as a call with no index at all, reaches this error.
			return error(l,"No matched override function GetItemAt to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeGuildCopyAwardMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildCopyAwardMgr");
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeGuildCopyAwardMgr),typeof(TableManager<int,TypeGuildCopyAward>));
	}
}
