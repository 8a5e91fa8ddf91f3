/*
 * Wraps TypeGuildCopyAward for Lua with a constructor, a Key method and seven int fields, each
 * with a getter and a setter. To read a field, Lua gets back true and the value. To write one, Lua
 * passes the new int in slot 2 and gets back only true. Unlike the manager bindings, this record's
 * metatable is created without a parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildCopyAward : LuaObject {
	/// <summary>
	/// Uses the parameterless constructor, so any starting field values come from
	/// TypeGuildCopyAward itself.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildCopyAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is called on the instance, and var takes its result as is, so this wrapper does not
	/// depend on Key's return type.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The cast of checkSelf's result throws if slot 1 holds another type, and the catch reports
	/// that through error.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// Returning 1 leaves only the true flag for Lua, because an assignment has no result to
		// hand back.
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chapter(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.chapter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_chapter(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.chapter=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_copyid(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.copyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_copyid(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.copyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemnum(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.itemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemnum(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.itemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_limit(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.limit); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_limit(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.limit=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_weight(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); pushValue(l,true); pushValue(l,self.weight); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_weight(IntPtr l) {
		try { var self=(TypeGuildCopyAward)checkSelf(l); int v; checkType(l,2,out v); self.weight=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// getTypeTable opens the table named TypeGuildCopyAward, each addMember adds a member to it,
	/// and createTypeMetatable then registers the constructor used to create instances.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildCopyAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"chapter",get_chapter,set_chapter,true);
		addMember(l,"copyid",get_copyid,set_copyid,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"limit",get_limit,set_limit,true);
		addMember(l,"weight",get_weight,set_weight,true);
		// Only the constructor and the record's own type are passed, so no base type is named.
		createTypeMetatable(l,constructor,typeof(TypeGuildCopyAward));
	}
}
