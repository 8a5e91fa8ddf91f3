/*
 * Lets Lua create TypeAdventure objects, read or write their seven fields by name, and call Key.
 * The setters for the string fields name, desc, icon and effect read strings, while those for id,
 * openid and open_level read ints. Each wrapper returns how many values it pushed, starting with
 * true, or whatever error returns when an exception is caught.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeAdventure : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeAdventure(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is called with self alone. Its result is pushed unchanged after the true flag, making
	/// two values in all.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For adv.name = "Cave", slot 1 holds adv and slot 2 holds the string. checkType fills v, the
	/// field is set, and 1 is returned for the single flag.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_effect(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.effect); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_effect(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); string v; checkType(l,2,out v); self.effect=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// openid and open_level are separate int fields with separate wrappers, so writing one does
	/// not change the other.
	/// </summary>
	static public int get_openid(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.openid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_openid(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); int v; checkType(l,2,out v); self.openid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// open_level is a plain int with no range enforced here, so zero or negative values written
	/// from Lua are stored as they are.
	/// </summary>
	static public int get_open_level(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); pushValue(l,true); pushValue(l,self.open_level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_open_level(IntPtr l) {
		try { var self=(TypeAdventure)checkSelf(l); int v; checkType(l,2,out v); self.open_level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registration must start with getTypeTable and end with createTypeMetatable. Every field here
	/// passes true, so all seven are instance properties, and no parent type is given.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeAdventure");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"effect",get_effect,set_effect,true);
		addMember(l,"openid",get_openid,set_openid,true);
		addMember(l,"open_level",get_open_level,set_open_level,true);
		createTypeMetatable(l,constructor,typeof(TypeAdventure));
	}
}
