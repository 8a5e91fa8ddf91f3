/*
 * Makes TypeCampbatRank usable from Lua with a constructor, Key and seven int properties: an id, a
 * rank range and four rank fields. Getters return two stack values, true and the field; setters
 * read an int from slot 2, assign it and return one. Any exception is caught and handed to error,
 * whose return becomes the wrapper's result.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCampbatRank : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeCampbatRank(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key needs only self from slot 1, and its result follows the true flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// rank_min and rank_max are separate ints. Neither setter compares them, so a min above max is
	/// stored as written.
	/// </summary>
	static public int get_rank_min(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.rank_min); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rank_min(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.rank_min=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rank_max(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.rank_max); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For r.rank_max = 10, r sits in slot 1 and 10 in slot 2. The field becomes 10 and only true
	/// is pushed, so 1 is returned.
	/// </summary>
	static public int set_rank_max(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.rank_max=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// total_kill_rank and total_destroy_rank, like the camp_ pair below, are plain ints with their
	/// own wrappers. Writing one leaves the other three as they were.
	/// </summary>
	static public int get_total_kill_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.total_kill_rank); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_kill_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.total_kill_rank=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_destroy_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.total_destroy_rank); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_destroy_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.total_destroy_rank=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_camp_kill_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.camp_kill_rank); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// camp_kill_rank reads an int just as the other setters do. A value checkType cannot convert
	/// throws before the assignment.
	/// </summary>
	static public int set_camp_kill_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.camp_kill_rank=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_camp_destroy_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); pushValue(l,true); pushValue(l,self.camp_destroy_rank); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_camp_destroy_rank(IntPtr l) {
		try { var self=(TypeCampbatRank)checkSelf(l); int v; checkType(l,2,out v); self.camp_destroy_rank=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// All seven fields pass true, making them instance properties. createTypeMetatable must follow
	/// the last addMember and gets no parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCampbatRank");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"rank_min",get_rank_min,set_rank_min,true);
		addMember(l,"rank_max",get_rank_max,set_rank_max,true);
		addMember(l,"total_kill_rank",get_total_kill_rank,set_total_kill_rank,true);
		addMember(l,"total_destroy_rank",get_total_destroy_rank,set_total_destroy_rank,true);
		addMember(l,"camp_kill_rank",get_camp_kill_rank,set_camp_kill_rank,true);
		addMember(l,"camp_destroy_rank",get_camp_destroy_rank,set_camp_destroy_rank,true);
		createTypeMetatable(l,constructor,typeof(TypeCampbatRank));
	}
}
