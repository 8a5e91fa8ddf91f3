/*
 * Binds TypeSkillAttribute for Lua with a constructor, Key and six fields that can be read and
 * written: id, skillid, level and fix as int, and percent and suck as float. Each accessor
 * resolves the instance from slot 1 with checkSelf and, on success, pushes true followed by the
 * value for a getter, or true alone for a setter. Failures go through error. reg adds the members
 * to the open type table before createTypeMetatable completes it.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSkillAttribute : LuaObject {
	static public int constructor(IntPtr l) {
		// Creates the object with its default constructor and returns it with the status flag, as
		// 2 values.
		try { var ret=new TypeSkillAttribute(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Forwards to self.Key() and pushes whatever it returns.
		try { var self=(TypeSkillAttribute)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// In attr.id = 4, the 4 sits in slot 2 and is read as an int. skillid, level and fix use
		// the same int path.
		try { var self=(TypeSkillAttribute)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skillid(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); pushValue(l,true); pushValue(l,self.skillid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skillid(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); int v; checkType(l,2,out v); self.skillid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fix(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); pushValue(l,true); pushValue(l,self.fix); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fix(IntPtr l) {
		// fix is an int field, so its value is read with the int overload of checkType.
		try { var self=(TypeSkillAttribute)checkSelf(l); int v; checkType(l,2,out v); self.fix=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_percent(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); pushValue(l,true); pushValue(l,self.percent); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_percent(IntPtr l) {
		// percent is read as a float, so attr.percent = 0.25 stores 0.25 as a float.
		try { var self=(TypeSkillAttribute)checkSelf(l); float v; checkType(l,2,out v); self.percent=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_suck(IntPtr l) {
		try { var self=(TypeSkillAttribute)checkSelf(l); pushValue(l,true); pushValue(l,self.suck); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_suck(IntPtr l) {
		// suck follows the same float path as percent.
		try { var self=(TypeSkillAttribute)checkSelf(l); float v; checkType(l,2,out v); self.suck=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Every addMember call depends on the table that getTypeTable leaves open, and
	/// createTypeMetatable must come last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSkillAttribute");
		addMember(l,Key);
		// The true flag makes each field an instance member.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"skillid",get_skillid,set_skillid,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"fix",get_fix,set_fix,true);
		addMember(l,"percent",get_percent,set_percent,true);
		addMember(l,"suck",get_suck,set_suck,true);
		createTypeMetatable(l,constructor,typeof(TypeSkillAttribute));
	}
}
