/*
 * Gives Lua the TypeGuildCopyMgr manager: GetData takes nothing beyond self and hands back its
 * result after true, and It is a static read-only accessor.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildCopyMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildCopyMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetData(IntPtr l) {
		try { var self=(TypeGuildCopyMgr)checkSelf(l); var ret=self.GetData(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeGuildCopyMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildCopyMgr");
		addMember(l,GetData);
		addMember(l,"It",get_It,null,false);
		// TableManager<int,TypeGuildCopy> is passed as the parent type of this manager's
		// metatable.
		createTypeMetatable(l,constructor,typeof(TypeGuildCopyMgr),typeof(TableManager<int,TypeGuildCopy>));
	}
}
