/*
 * Lets Lua build and use the TypeGuildBase record, with a Key method and four read-write int
 * fields. Getters push true and then the field value, and return 2. Setters read the new value
 * from stack slot 2, assign it and push only true, returning 1. Any exception, including a failed
 * cast of self, goes through error instead.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildBase : LuaObject {
	/// <summary>
	/// Returns 2 so that Lua receives both the success flag and the new instance.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildBase(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Slot 1 holds the object and slot 2 the assigned value, so a Lua write of obj.level = 5
	/// stores 5 into level.
	/// </summary>
	static public int set_level(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sacrifice_times(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); pushValue(l,true); pushValue(l,self.sacrifice_times); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sacrifice_times(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); int v; checkType(l,2,out v); self.sacrifice_times=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_member_limit(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); pushValue(l,true); pushValue(l,self.member_limit); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_member_limit(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); int v; checkType(l,2,out v); self.member_limit=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_needexp(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); pushValue(l,true); pushValue(l,self.needexp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needexp(IntPtr l) {
		try { var self=(TypeGuildBase)checkSelf(l); int v; checkType(l,2,out v); self.needexp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The true flag on each field marks an instance member, which matches the getters and setters,
	/// since all of them read self through checkSelf.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildBase");
		addMember(l,Key);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"sacrifice_times",get_sacrifice_times,set_sacrifice_times,true);
		addMember(l,"member_limit",get_member_limit,set_member_limit,true);
		addMember(l,"needexp",get_needexp,set_needexp,true);
		createTypeMetatable(l,constructor,typeof(TypeGuildBase));
	}
}
