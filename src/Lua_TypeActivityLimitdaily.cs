/*
 * Wraps TypeActivityLimitdaily for Lua: a constructor, Key, and accessor pairs for id, award_type,
 * award, is_select, gotos, task_type, count and desc. Getters push a true flag and the value,
 * setters push only the flag, and caught exceptions return error's result. reg must run before Lua
 * can reach any of them, and no parent type is set.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityLimitdaily : LuaObject {
	static public int constructor(IntPtr l) {
		// Construction is parameterless; any Lua arguments stay unread.
		try { var ret=new TypeActivityLimitdaily(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key is invoked on the instance from slot 1 with no further arguments.
		try { var self=(TypeActivityLimitdaily)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_select(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.is_select); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_select(IntPtr l) {
		// is_select is read as an int, not a bool, so this setter expects a number.
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.is_select=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_gotos(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.gotos); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_gotos(IntPtr l) {
		// gotos is stored as the int read from slot 2. The field is untouched if that read fails.
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.gotos=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_task_type(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.task_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_task_type(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.task_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_count(IntPtr l) {
		// Returns two results: the true flag and count.
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.count); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_count(IntPtr l) {
		// count takes any int; nothing here checks its sign or range.
		try { var self=(TypeActivityLimitdaily)checkSelf(l); int v; checkType(l,2,out v); self.count=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeActivityLimitdaily)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		// desc is the only string field, so slot 2 is read as a string.
		try { var self=(TypeActivityLimitdaily)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The steps run in a fixed order: getTypeTable, then the members, then createTypeMetatable.
	/// The member calls write into what getTypeTable opened, and the metatable is closed last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityLimitdaily");
		// Key is registered as a method, and its Lua name is the wrapper's name.
		addMember(l,Key);
		// true makes each property belong to instances rather than to the type.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"is_select",get_is_select,set_is_select,true);
		addMember(l,"gotos",get_gotos,set_gotos,true);
		addMember(l,"task_type",get_task_type,set_task_type,true);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"desc",get_desc,set_desc,true);
		createTypeMetatable(l,constructor,typeof(TypeActivityLimitdaily));
	}
}
