/*
 * Binds UITableEx to Lua: setDataNumber, setItemSizeChange and RefreshView, plus the item
 * GameObject, the int offset and the itemContent callback. itemContent takes a Lua function, which
 * LuaDelegation.checkDelegate converts into UITableEx.ItemContent. Each wrapper pushes true and
 * then any result, and returns that count.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UITableEx : LuaObject {
	static public int setDataNumber(IntPtr l) {
		// Sends the int at slot 2 to setDataNumber and returns its result after the success flag.
		try { var self=(UITableEx)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.setDataNumber(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int setItemSizeChange(IntPtr l) {
		// Reads two ints from slots 2 and 3 in that order. Nothing is returned beyond the flag.
		try { var self=(UITableEx)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); self.setItemSizeChange(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int RefreshView(IntPtr l) {
		// Uses the same argument shape as setItemSizeChange: two ints, passed to RefreshView in
		// order.
		try { var self=(UITableEx)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); self.RefreshView(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item(IntPtr l) {
		try { var self=(UITableEx)checkSelf(l); pushValue(l,true); pushValue(l,self.item); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_item(IntPtr l) {
		// Takes a GameObject from slot 2 and stores it in item.
		try { var self=(UITableEx)checkSelf(l); UnityEngine.GameObject v; checkType(l,2,out v); self.item=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_offset(IntPtr l) {
		try { var self=(UITableEx)checkSelf(l); pushValue(l,true); pushValue(l,self.offset); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_offset(IntPtr l) {
		try { var self=(UITableEx)checkSelf(l); int v; checkType(l,2,out v); self.offset=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemContent(IntPtr l) {
		try { var self=(UITableEx)checkSelf(l); pushValue(l,true); pushValue(l,self.itemContent); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemContent(IntPtr l) {
		// Replaces the itemContent delegate with one built from the Lua function at slot 2.
		try { var self=(UITableEx)checkSelf(l); UITableEx.ItemContent v; LuaDelegation.checkDelegate(l,2,out v); self.itemContent=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITableEx");
		addMember(l,setDataNumber);
		addMember(l,setItemSizeChange);
		addMember(l,RefreshView);
		// All three properties are per-instance, and Lua can both read and write them.
		addMember(l,"item",get_item,set_item,true);
		addMember(l,"offset",get_offset,set_offset,true);
		addMember(l,"itemContent",get_itemContent,set_itemContent,true);
		createTypeMetatable(l,null,typeof(UITableEx),typeof(UnityEngine.MonoBehaviour));
	}
}
