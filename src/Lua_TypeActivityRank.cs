/*
 * Makes TypeActivityRank rows readable and writable from Lua. Each field gets a getter and a
 * setter. Getters fetch the instance from stack slot 1 and push true plus the field value; setters
 * read an int from slot 2, assign it and push only true. Every wrapper catches exceptions and
 * returns whatever error reports, so a bad argument comes back to Lua and does not escape into the
 * host. reg ties the wrappers to field names and ends with createTypeMetatable, which gets no
 * parent type here, unlike the manager bindings.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityRank : LuaObject {
	/// <summary>
	/// Builds a new TypeActivityRank with its parameterless constructor. Returning 2 tells Lua that
	/// two values sit on the stack: the true flag and the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityRank(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key takes no argument beyond self, so only slot 1 is read. Whatever self.Key() returns is
	/// pushed unchanged after the flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For row.id = 7, Lua passes row in slot 1 and 7 in slot 2. checkType converts slot 2 to an
	/// int; a value it can't convert throws into the catch before the assignment, so id stays
	/// unchanged.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_activity_type(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.activity_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_activity_type(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.activity_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// rank_min and rank_max are plain ints. Nothing here checks that min stays at or below max, so
	/// any pair written from Lua is stored as given.
	/// </summary>
	static public int get_rank_min(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.rank_min); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rank_min(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.rank_min=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rank_max(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.rank_max); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rank_max(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.rank_max=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_today_normal_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.today_normal_award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_today_normal_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.today_normal_award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_today_elite_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.today_elite_award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_today_elite_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.today_elite_award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_normal_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.total_normal_award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_normal_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.total_normal_award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_elite_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); pushValue(l,true); pushValue(l,self.total_elite_award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_elite_award(IntPtr l) {
		try { var self=(TypeActivityRank)checkSelf(l); int v; checkType(l,2,out v); self.total_elite_award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// getTypeTable has to run first and createTypeMetatable last, because the addMember calls in
	/// between fill the table that createTypeMetatable closes off. Passing true on each field marks
	/// it as an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityRank");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"activity_type",get_activity_type,set_activity_type,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"rank_min",get_rank_min,set_rank_min,true);
		addMember(l,"rank_max",get_rank_max,set_rank_max,true);
		addMember(l,"today_normal_award",get_today_normal_award,set_today_normal_award,true);
		addMember(l,"today_elite_award",get_today_elite_award,set_today_elite_award,true);
		addMember(l,"total_normal_award",get_total_normal_award,set_total_normal_award,true);
		addMember(l,"total_elite_award",get_total_elite_award,set_total_elite_award,true);
		createTypeMetatable(l,constructor,typeof(TypeActivityRank));
	}
}
