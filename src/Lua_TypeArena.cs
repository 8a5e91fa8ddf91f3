/*
 * Exposes TypeArena to Lua as an object with a constructor, Key and seven int properties. Getters
 * push true and the field value and return 2; setters read an int from slot 2, assign it and
 * return 1. reg lists id last, after the money and rank fields, which only affects registration
 * order.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeArena : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeArena(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key reads nothing past slot 1, and the value it returns comes back as the second result.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_copy_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.copy_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// copy_id is stored as given, with no lookup to check that the id exists anywhere.
	/// </summary>
	static public int set_copy_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.copy_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_victory_money_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.victory_money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For arena.victory_money_id = 3, slot 1 holds arena and slot 2 holds 3. A non-number in slot
	/// 2 makes checkType throw before the field is touched.
	/// </summary>
	static public int set_victory_money_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.victory_money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// victory_money_num and fail_money_num are independent ints. Each setter writes only its own
	/// field, so the victory and fail pairs never affect each other.
	/// </summary>
	static public int get_victory_money_num(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.victory_money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_victory_money_num(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.victory_money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fail_money_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.fail_money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fail_money_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.fail_money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fail_money_num(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.fail_money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fail_money_num(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.fail_money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// daily_award_need_rank is a plain int with no bounds check here.
	/// </summary>
	static public int get_daily_award_need_rank(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.daily_award_need_rank); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_daily_award_need_rank(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.daily_award_need_rank=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeArena)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The addMember calls fill the table opened by getTypeTable and must come before
	/// createTypeMetatable, which receives no parent type for TypeArena.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeArena");
		addMember(l,Key);
		addMember(l,"copy_id",get_copy_id,set_copy_id,true);
		addMember(l,"victory_money_id",get_victory_money_id,set_victory_money_id,true);
		addMember(l,"victory_money_num",get_victory_money_num,set_victory_money_num,true);
		addMember(l,"fail_money_id",get_fail_money_id,set_fail_money_id,true);
		addMember(l,"fail_money_num",get_fail_money_num,set_fail_money_num,true);
		addMember(l,"daily_award_need_rank",get_daily_award_need_rank,set_daily_award_need_rank,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor,typeof(TypeArena));
	}
}
