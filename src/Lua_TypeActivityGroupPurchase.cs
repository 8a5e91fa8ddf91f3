/*
 * Binds TypeActivityGroupPurchase for Lua with a constructor, Key and nine int fields, each with a
 * getter and a setter. Getters take self from checkSelf, push true and then the field, and return
 * 2. Setters read an int from stack slot 2, assign it, push only true and return 1. Exceptions at
 * any step are caught and passed to error(l,e), so a failed conversion leaves the object
 * unchanged.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityGroupPurchase : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityGroupPurchase(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key pushes the flag and then its result, returning 2.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item_id(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.item_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// item_id and item_num are separate ints, so setting one never touches the other; item_id 1001
	/// and item_num 5 take two separate setter calls.
	/// </summary>
	static public int set_item_id(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.item_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item_num(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.item_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_item_num(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.item_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_discount(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.discount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// discount is an int here, as in TypeActivityDiscount, stored without conversion or range
	/// check.
	/// </summary>
	static public int set_discount(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.discount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_need_num(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.need_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// need_num, money_num, use_max and buy_times are written independently; this binding relates
	/// none of them to another, so scripts set each one on its own.
	/// </summary>
	static public int set_need_num(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.need_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_num(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_num(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// A Lua assignment such as obj.use_max = 3 reaches set_use_max with 3 in slot 2, and the same
	/// holds for buy_times.
	/// </summary>
	static public int get_use_max(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.use_max); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_use_max(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.use_max=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_buy_times(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); pushValue(l,true); pushValue(l,self.buy_times); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_buy_times(IntPtr l) {
		try { var self=(TypeActivityGroupPurchase)checkSelf(l); int v; checkType(l,2,out v); self.buy_times=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// All nine fields are bound as instance members with both accessors, so Lua can read and
	/// overwrite them on any instance.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityGroupPurchase");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"item_num",get_item_num,set_item_num,true);
		addMember(l,"discount",get_discount,set_discount,true);
		addMember(l,"need_num",get_need_num,set_need_num,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"use_max",get_use_max,set_use_max,true);
		addMember(l,"buy_times",get_buy_times,set_buy_times,true);
		// Last step of reg: the members added above become reachable only once this metatable
		// exists, and no parent type is linked.
		createTypeMetatable(l,constructor,typeof(TypeActivityGroupPurchase));
	}
}
