/*
 * Exposes TypeJifenAward to Lua through SLua, with a constructor, Key, and getter and setter pairs
 * for six int fields. Each entry pushes true before any result and returns the count pushed: 2 for
 * getters and Key, 1 for setters. Any exception, including a receiver that fails the cast, is
 * answered with error's return value. reg must have run on a Lua state before scripts can use the
 * type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeJifenAward : LuaObject {
	/// <summary>
	/// Pushes true and a newly constructed TypeJifenAward; returns 2.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeJifenAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls Key on the receiver from slot 1 and pushes the result after true.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Getter: true and id are pushed, and the count 2 is returned.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fight_time(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); pushValue(l,true); pushValue(l,self.fight_time); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fight_time(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); int v; checkType(l,2,out v); self.fight_time=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// min_level and max_level are separate ints. These bindings do not check that one is less than
	/// the other.
	/// </summary>
	static public int get_min_level(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); pushValue(l,true); pushValue(l,self.min_level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_min_level(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); int v; checkType(l,2,out v); self.min_level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_max_level(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); pushValue(l,true); pushValue(l,self.max_level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_max_level(IntPtr l) {
		// Stores any int from slot 2 as max_level, without comparing it with min_level.
		try { var self=(TypeJifenAward)checkSelf(l); int v; checkType(l,2,out v); self.max_level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// award is stored as an int read from slot 2.
	/// </summary>
	static public int set_award(IntPtr l) {
		try { var self=(TypeJifenAward)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Adds Key and the six int fields to the TypeJifenAward table as instance members.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeJifenAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"fight_time",get_fight_time,set_fight_time,true);
		addMember(l,"min_level",get_min_level,set_min_level,true);
		addMember(l,"max_level",get_max_level,set_max_level,true);
		addMember(l,"award",get_award,set_award,true);
		// Creates the metatable after all members are added. No base type is passed.
		createTypeMetatable(l,constructor,typeof(TypeJifenAward));
	}
}
