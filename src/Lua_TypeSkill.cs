/*
 * Binds TypeSkill for Lua with a constructor, the Key method and seven fields that can be read and
 * written: id, skilltype and powerpoint as int, name, icon and audio as string, and cdtime as
 * float. Every getter and setter takes the instance from stack slot 1 through checkSelf. Each call
 * pushes true before any result, so a getter returns 2 values and a setter returns 1. reg
 * registers everything between getTypeTable and createTypeMetatable, which must stay in that
 * order.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSkill : LuaObject {
	static public int constructor(IntPtr l) {
		// A new TypeSkill is created with its parameterless constructor, and the object goes back
		// to Lua behind the true flag.
		try { var ret=new TypeSkill(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// The value of self.Key() is pushed as it is, after the status flag.
		try { var self=(TypeSkill)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// For skill.id = 12, slot 2 holds 12 and is read as an int. Exceptions from a wrong type
		// go to error.
		try { var self=(TypeSkill)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// String fields read their new value from slot 2 with the string overload of checkType.
		try { var self=(TypeSkill)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_audio(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.audio); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_audio(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); string v; checkType(l,2,out v); self.audio=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cdtime(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.cdtime); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cdtime(IntPtr l) {
		// cdtime uses the float overload, so a Lua number such as 1.5 is stored as the float 1.5.
		try { var self=(TypeSkill)checkSelf(l); float v; checkType(l,2,out v); self.cdtime=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skilltype(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.skilltype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skilltype(IntPtr l) {
		// skilltype and powerpoint use the same int path as id.
		try { var self=(TypeSkill)checkSelf(l); int v; checkType(l,2,out v); self.skilltype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_powerpoint(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); pushValue(l,true); pushValue(l,self.powerpoint); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_powerpoint(IntPtr l) {
		try { var self=(TypeSkill)checkSelf(l); int v; checkType(l,2,out v); self.powerpoint=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The table opened here receives every addMember call below, and createTypeMetatable closes it
	/// with the constructor and the type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSkill");
		addMember(l,Key);
		// The true flag marks each field as an instance member, reached through an object rather
		// than the type.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"audio",get_audio,set_audio,true);
		addMember(l,"cdtime",get_cdtime,set_cdtime,true);
		addMember(l,"skilltype",get_skilltype,set_skilltype,true);
		addMember(l,"powerpoint",get_powerpoint,set_powerpoint,true);
		createTypeMetatable(l,constructor,typeof(TypeSkill));
	}
}
