/*
 * Wraps TypeFoodwarRank so Lua can construct it, call Key, and get or set its four int fields.
 * Getters push true and the field value and return 2. Setters convert stack slot 2 to int, store
 * it, push true and return 1. Failures anywhere are turned into a Lua error by error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFoodwarRank : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFoodwarRank(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rank_min(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); pushValue(l,true); pushValue(l,self.rank_min); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rank_min(IntPtr l) {
		// checkType runs before the assignment, so if it throws on a value it cannot read as int,
		// rank_min keeps its old value.
		try { var self=(TypeFoodwarRank)checkSelf(l); int v; checkType(l,2,out v); self.rank_min=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rank_max(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); pushValue(l,true); pushValue(l,self.rank_max); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rank_max(IntPtr l) {
		// The value is stored exactly as given; this wrapper compares it with no other field,
		// including rank_min.
		try { var self=(TypeFoodwarRank)checkSelf(l); int v; checkType(l,2,out v); self.rank_max=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeFoodwarRank)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFoodwarRank");
		// Each addMember call fills the table opened by getTypeTable, so all of them must stay
		// between that call and createTypeMetatable.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"rank_min",get_rank_min,set_rank_min,true);
		addMember(l,"rank_max",get_rank_max,set_rank_max,true);
		addMember(l,"award",get_award,set_award,true);
		createTypeMetatable(l,constructor,typeof(TypeFoodwarRank));
	}
}
