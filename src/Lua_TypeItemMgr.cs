/*
 * Binds TypeItemMgr for Lua. Three lookups, GetItemAt, GetItemAtSub and GetItemAtID, each take one
 * int from stack slot 2; GetData takes no argument; the static It has a getter only. Each returns
 * true plus the result, and a thrown exception returns error's result.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeItemMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeItemMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Slot 2 is read as an int and passed to GetItemAt unchanged.
	/// </summary>
	static public int GetItemAt(IntPtr l) {
		try { var self=(TypeItemMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAt(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Same binding shape as GetItemAt, but calls GetItemAtSub with the int from slot 2.
	/// </summary>
	static public int GetItemAtSub(IntPtr l) {
		try { var self=(TypeItemMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAtSub(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes no argument beyond the receiver and pushes GetData's result.
	/// </summary>
	static public int GetData(IntPtr l) {
		try { var self=(TypeItemMgr)checkSelf(l); var ret=self.GetData(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Passes the int from slot 2 to GetItemAtID. Which of the three lookups a script calls decides
	/// how that int is used.
	/// </summary>
	static public int GetItemAtID(IntPtr l) {
		try { var self=(TypeItemMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAtID(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeItemMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeItemMgr");
		addMember(l,GetItemAt);
		addMember(l,GetItemAtSub);
		addMember(l,GetData);
		addMember(l,GetItemAtID);
		// Static and without a setter, like It in the other manager bindings.
		addMember(l,"It",get_It,null,false);
		// The base type passed is TableManager<int,TypeItem>.
		createTypeMetatable(l,constructor,typeof(TypeItemMgr),typeof(TableManager<int,TypeItem>));
	}
}
