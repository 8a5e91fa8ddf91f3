/*
 * Exposes TypeGetway to Lua through a constructor, Key, and get/set pairs for the int id and the
 * strings desc and goto_id. Each returns true before any value and sends exceptions to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGetway : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGetway(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reading obj.id pushes true and the int, then returns 2.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_goto_id(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); pushValue(l,true); pushValue(l,self.goto_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// goto_id is a string field, so slot 2 is read with the string form of checkType, not the int
	/// form used for id.
	/// </summary>
	static public int set_goto_id(IntPtr l) {
		try { var self=(TypeGetway)checkSelf(l); string v; checkType(l,2,out v); self.goto_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The three property entries are registered between getTypeTable and createTypeMetatable. The
	/// true argument makes them instance members of TypeGetway.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGetway");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"goto_id",get_goto_id,set_goto_id,true);
		createTypeMetatable(l,constructor,typeof(TypeGetway));
	}
}
