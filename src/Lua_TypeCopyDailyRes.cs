/*
 * Binds the fields and Key method of TypeCopyDailyRes for Lua, using the same stack protocol as
 * the other row bindings: the instance is in slot 1, a setter's value is in slot 2, a true flag
 * comes before any result, and exceptions are routed to error. Its members mix ints (id, type,
 * level, defend_npc) with strings (name, level_opencondition, type_opencondition, icon, npcword).
 * Each setter's checkType call must use the variable type matching its member.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCopyDailyRes : LuaObject {
	/// <summary>
	/// Builds the object with no arguments, and anything the caller passes is left unread.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeCopyDailyRes(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key's result is pushed as returned; this wrapper does no conversion of its own.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads slot 2 into a string before touching the object, so a throwing read leaves name as it
	/// was.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// level_opencondition is returned as a string and not parsed here, even though the level
	/// member is an int.
	/// </summary>
	static public int get_level_opencondition(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.level_opencondition); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Stores the string exactly as given; this wrapper does no check on its content.
	/// </summary>
	static public int set_level_opencondition(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); string v; checkType(l,2,out v); self.level_opencondition=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type_opencondition(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.type_opencondition); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Same handling as level_opencondition: the value from slot 2 is assigned unchanged.
	/// </summary>
	static public int set_type_opencondition(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); string v; checkType(l,2,out v); self.type_opencondition=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_defend_npc(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.defend_npc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// defend_npc is one of the four int members, while the npcword setter below takes a string.
	/// </summary>
	static public int set_defend_npc(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); int v; checkType(l,2,out v); self.defend_npc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_npcword(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); pushValue(l,true); pushValue(l,self.npcword); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_npcword(IntPtr l) {
		try { var self=(TypeCopyDailyRes)checkSelf(l); string v; checkType(l,2,out v); self.npcword=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers Key and all nine fields as read-write instance members, then ties the table to the
	/// constructor and the C# type with createTypeMetatable, which comes last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyDailyRes");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"level_opencondition",get_level_opencondition,set_level_opencondition,true);
		addMember(l,"type_opencondition",get_type_opencondition,set_type_opencondition,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"defend_npc",get_defend_npc,set_defend_npc,true);
		addMember(l,"npcword",get_npcword,set_npcword,true);
		createTypeMetatable(l,constructor,typeof(TypeCopyDailyRes));
	}
}
