/*
 * Exposes the TypeCopyBaseMgr lookup methods and its static It member to Lua, with
 * TableManager<int,TypeCopyBase> given as the parent type at registration.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCopyBaseMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeCopyBaseMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		try { var self=(TypeCopyBaseMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAt(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads slot 2 as a string, while GetItemAt reads an int; the lookup result is pushed as
	/// returned.
	/// </summary>
	static public int GetItemAtScene(IntPtr l) {
		try { var self=(TypeCopyBaseMgr)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetItemAtScene(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeCopyBaseMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyBaseMgr");
		addMember(l,GetItemAt);
		addMember(l,GetItemAtScene);
		// A null setter together with false makes It a static member that Lua can read but not
		// assign.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeCopyBaseMgr),typeof(TableManager<int,TypeCopyBase>));
	}
}
