/*
 * Lets Lua create and use the TypeGuildSkillMax record, with a Key method, a level field and nine
 * numbered skill fields, all ints. Every field follows one pattern. The getter casts slot 1 to the
 * record, pushes true and the value, and returns 2. The setter also reads slot 2 as an int,
 * assigns it and returns 1. The numbered fields are separate members, so Lua reaches them by name,
 * not by index.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildSkillMax : LuaObject {
	/// <summary>
	/// Pushes true and then the new record; the 2 returned tells Lua how many values to take.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildSkillMax(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key takes no arguments beyond self, and its result is pushed unchanged after true.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Assigning level changes only this object; nothing here recomputes or checks the skill
	/// fields.
	/// </summary>
	static public int set_level(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// skill_1 through skill_9 each have their own getter and setter, identical apart from the
	/// field they touch.
	/// </summary>
	static public int get_skill_1(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// A Lua write such as rec.skill_1 = 30 arrives here with 30 in slot 2, which is stored without
	/// a range check.
	/// </summary>
	static public int set_skill_1(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_2(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_2(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_3(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_3(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_4(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_4(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each getter pushes its result onto the stack and leaves the object unchanged.
	/// </summary>
	static public int get_skill_5(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_5(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_6(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_6(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_7(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_7); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_7(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_7=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_8(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_8); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_8(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_8=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_9(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_9); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Slot 2 must hold the new value; the setter returns 1 because only true goes back.
	/// </summary>
	static public int set_skill_9(IntPtr l) {
		try { var self=(TypeGuildSkillMax)checkSelf(l); int v; checkType(l,2,out v); self.skill_9=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Eleven members are added: Key, plus level and the nine skill fields, each field marked as an
	/// instance member by true.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildSkillMax");
		addMember(l,Key);
		addMember(l,"level",get_level,set_level,true);
		// Lua sees these fields under the strings given here, skill_1 to skill_9, not as an array,
		// so a Lua loop over them has to build each name.
		addMember(l,"skill_1",get_skill_1,set_skill_1,true);
		addMember(l,"skill_2",get_skill_2,set_skill_2,true);
		addMember(l,"skill_3",get_skill_3,set_skill_3,true);
		addMember(l,"skill_4",get_skill_4,set_skill_4,true);
		addMember(l,"skill_5",get_skill_5,set_skill_5,true);
		addMember(l,"skill_6",get_skill_6,set_skill_6,true);
		addMember(l,"skill_7",get_skill_7,set_skill_7,true);
		addMember(l,"skill_8",get_skill_8,set_skill_8,true);
		addMember(l,"skill_9",get_skill_9,set_skill_9,true);
		// Only the record type is passed, with no parent type.
		createTypeMetatable(l,constructor,typeof(TypeGuildSkillMax));
	}
}
