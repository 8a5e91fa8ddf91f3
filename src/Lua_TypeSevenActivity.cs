/*
 * Gives Lua full read and write access to TypeSevenActivity records. For each field, a getter
 * pushes true and the current value, and a setter converts slot 2 with checkType, assigns it and
 * pushes only true. Key is wrapped as a method. reg binds the eleven field names, all as instance
 * members, and then builds the metatable with constructor as the Lua-side way to create an empty
 * record. Any exception in any wrapper is returned through error(l,e).
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSevenActivity : LuaObject {
	/// <summary>
	/// Returns 2: the success flag and the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeSevenActivity(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The success flag comes first, so a getter returns 2 on the normal path.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The int from slot 2 overwrites id directly; this wrapper makes no range or duplicate check.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_openday(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.openday); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// openday is stored as an int, like every field in this class except title and desc.
	/// </summary>
	static public int set_openday(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.openday=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_title(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.title); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// title is one of the two string fields, with desc. The string overload of checkType is chosen
	/// because v is declared as a string.
	/// </summary>
	static public int set_title(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); string v; checkType(l,2,out v); self.title=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_tasktype(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.tasktype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_tasktype(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.tasktype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_count(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.count); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// count is an int field, and setting it from Lua changes only this object.
	/// </summary>
	static public int set_count(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.count=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// award holds a single int here, so Lua assigns one number to it.
	/// </summary>
	static public int set_award(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_select_one(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.is_select_one); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// is_select_one is declared int, so Lua reads and writes it as a number, not as true or false.
	/// </summary>
	static public int set_is_select_one(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.is_select_one=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_gotos(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.gotos); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// gotos reads back whatever int was last assigned, and this wrapper does not validate it.
	/// </summary>
	static public int set_gotos(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); int v; checkType(l,2,out v); self.gotos=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeSevenActivity)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// getTypeTable opens the table that the addMember calls below fill. The order of members here
	/// has no effect, since lookup is by name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSevenActivity");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"openday",get_openday,set_openday,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"tasktype",get_tasktype,set_tasktype,true);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"is_select_one",get_is_select_one,set_is_select_one,true);
		addMember(l,"gotos",get_gotos,set_gotos,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// This type gets no parent; the TypeSevenActivityMgr binding is the one that names
		// TableManager<int,TypeSevenActivity>.
		createTypeMetatable(l,constructor,typeof(TypeSevenActivity));
	}
}
