/*
 * Wraps TypeActivityHuntMap so Lua can construct it, call Key, and read or write id, award_type,
 * type, award and icon. Getters return two values and setters one, and failures return whatever
 * error yields. reg publishes the members as instance properties and builds a metatable with no
 * parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityHuntMap : LuaObject {
	static public int constructor(IntPtr l) {
		// Lua arguments are not read; the object is built with its parameterless constructor.
		try { var ret=new TypeActivityHuntMap(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		// An int read from slot 2 replaces award. If that read fails, the previous value stays.
		try { var self=(TypeActivityHuntMap)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// icon is the one string field here, so this setter reads slot 2 as a string rather than an
	/// int.
	/// </summary>
	static public int set_icon(IntPtr l) {
		try { var self=(TypeActivityHuntMap)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Order matters here. getTypeTable opens the tables that the addMember calls fill, and
	/// createTypeMetatable must come last to finish them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityHuntMap");
		// Key is registered as a method named after the wrapper, not as a property.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"icon",get_icon,set_icon,true);
		createTypeMetatable(l,constructor,typeof(TypeActivityHuntMap));
	}
}
