/*
 * Binds the TypePet record to Lua through SLua, so scripts can construct a pet record, call Key,
 * and read or write every field as a property. Each get_ wrapper checks the receiver at stack
 * index 1, pushes true and the field, and returns 2. Each set_ wrapper reads the new value from
 * index 2, assigns it, pushes true, and returns 1. Every field is an int except name and desc,
 * which are strings, and reg ties each wrapper pair to its Lua-visible name.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypePet : LuaObject {
	/// <summary>
	/// Returns 2 because true and the new TypePet are both pushed. A thrown exception is turned
	/// into a Lua error by error(l,e) instead.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypePet(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key is called on the checked instance with no arguments, and its return value is pushed
		// as is.
		try { var self=(TypePet)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// If reading index 2 as an int throws, the assignment is skipped and the old id stays.
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// name takes a string from index 2 and stores it unchanged.
		try { var self=(TypePet)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.sell); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sell(IntPtr l) {
		// The numeric setters all share this shape: an int read from index 2 and assigned without
		// any bound, so zero and negative values are accepted.
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.sell=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p1(IntPtr l) {
		// p1 through p5 are five separate fields with identical wrappers, and each one must be
		// bound on its own in reg.
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.p1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p1(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.p1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p2(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.p2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p2(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.p2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p3(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.p3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p3(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.p3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p4(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.p4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p4(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.p4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p5(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.p5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p5(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.p5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell_money_id_1(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.sell_money_id_1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sell_money_id_1(IntPtr l) {
		// sell_money_id_1 and sell_money_num_1 are independent fields. Nothing here keeps them
		// consistent when Lua sets only one of them.
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.sell_money_id_1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell_money_num_1(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.sell_money_num_1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sell_money_num_1(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.sell_money_num_1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_piece_num(IntPtr l) {
		// piece_num goes through the same int wrappers as the others: its getter returns 2 values
		// and its setter returns 1.
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.piece_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_piece_num(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.piece_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		// icon is stored as an int, not a string.
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chip_id(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.chip_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_chip_id(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.chip_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_modelid(IntPtr l) {
		// modelid is read from the instance at index 1 and pushed after the success flag, like
		// every other getter here.
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.modelid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_modelid(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); int v; checkType(l,2,out v); self.modelid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypePet)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		// desc is the second string field; like name, it is assigned exactly as read from index 2.
		try { var self=(TypePet)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// Opens the TypePet table. The addMember calls below fill it, and createTypeMetatable at
		// the end completes it.
		getTypeTable(l,"TypePet");
		addMember(l,Key);
		// The string given to addMember is the name Lua sees. The true flag marks each entry as a
		// per-instance property, matching the checkSelf call in every accessor.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"sell",get_sell,set_sell,true);
		addMember(l,"quality",get_quality,set_quality,true);
		// Each p field is registered under its own name, so adding another would need both
		// wrappers and a line here.
		addMember(l,"p1",get_p1,set_p1,true);
		addMember(l,"p2",get_p2,set_p2,true);
		addMember(l,"p3",get_p3,set_p3,true);
		addMember(l,"p4",get_p4,set_p4,true);
		addMember(l,"p5",get_p5,set_p5,true);
		addMember(l,"sell_money_id_1",get_sell_money_id_1,set_sell_money_id_1,true);
		addMember(l,"sell_money_num_1",get_sell_money_num_1,set_sell_money_num_1,true);
		addMember(l,"piece_num",get_piece_num,set_piece_num,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		addMember(l,"modelid",get_modelid,set_modelid,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Registered with the constructor and no parent type, unlike the manager bindings that
		// name a TableManager base.
		createTypeMetatable(l,constructor,typeof(TypePet));
	}
}
