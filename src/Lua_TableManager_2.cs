/*
 * Generic SLua binder for TableManager<K,V>. It exposes GetItem, GetAllItem and Load on an
 * instance taken from slot 1. The key for GetItem is read from slot 2 as type K. The bool for Load
 * is also read from slot 2.
 */
using System;
using SLua;
using LuaInterface;
// Binder of TableManager<K,V>, registered for each closed type a manager's binder names as its parent.
public class Lua_TableManager_2<K,V> : LuaObject {
	static public int GetItem(IntPtr l) {
		try { var self=(TableManager<K,V>)checkSelf(l); K a1; checkType(l,2,out a1); var ret=self.GetItem(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetAllItem(IntPtr l) {
		try { var self=(TableManager<K,V>)checkSelf(l); var ret=self.GetAllItem(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Load(IntPtr l) {
		try { var self=(TableManager<K,V>)checkSelf(l); bool a1; checkType(l,2,out a1); self.Load(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// The table name is built from the runtime type names. For K=int and V=TypeAchievement it
		// becomes "TableManager_2_Int32_TypeAchievement".
		getTypeTable(l,"TableManager_2_"+typeof(K).Name+"_"+typeof(V).Name);
		addMember(l,GetItem);
		addMember(l,GetAllItem);
		addMember(l,Load);
		// No constructor is registered, so Lua cannot create a TableManager directly.
		createTypeMetatable(l,null,typeof(TableManager<K,V>));
	}
}
