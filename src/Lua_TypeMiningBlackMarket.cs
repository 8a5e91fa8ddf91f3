/*
 * Makes TypeMiningBlackMarket rows usable from Lua: scripts can construct one, call Key, and get
 * or set its eight int fields from id to discount. Each wrapper catches any exception, hands it to
 * error, and returns whatever error returns. On success the first pushed value is true, followed
 * by the result for getters, Key and the constructor. reg binds each wrapper to a Lua name, and
 * scripts must use exactly those strings.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMiningBlackMarket : LuaObject {
	static public int constructor(IntPtr l) {
		// The constructor reads nothing from the stack. It returns 2 values: true and the new row.
		try { var ret=new TypeMiningBlackMarket(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key runs on the object resolved by checkSelf. If the first stack value is not a
		// TypeMiningBlackMarket, the cast throws and the catch reports the failure through error.
		try { var self=(TypeMiningBlackMarket)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// checkType converts stack index 2 to an int before the assignment. If it rejects the
		// value, the call stops before self.id is written, so the field keeps its old value.
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemnum(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.itemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemnum(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.itemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_moneyid(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.moneyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_moneyid(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.moneyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_moneynum(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.moneynum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_moneynum(IntPtr l) {
		// The setter takes any int as it arrives: row.moneynum = 250 leaves the stack as (row,
		// 250), stores 250 and returns 1. No range or sign check is made here.
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.moneynum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_needlevel(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.needlevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needlevel(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.needlevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_discount(IntPtr l) {
		try { var self=(TypeMiningBlackMarket)checkSelf(l); pushValue(l,true); pushValue(l,self.discount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_discount(IntPtr l) {
		// The setter stores discount as a plain int, with no scaling. row.discount = 80 stores 80.
		try { var self=(TypeMiningBlackMarket)checkSelf(l); int v; checkType(l,2,out v); self.discount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// The addMember calls have to stay between getTypeTable, which names the type, and
		// createTypeMetatable, which receives the constructor and the C# type.
		getTypeTable(l,"TypeMiningBlackMarket");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"moneynum",get_moneynum,set_moneynum,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"discount",get_discount,set_discount,true);
		// No base type is passed here, unlike the manager bindings, which name a TableManager as
		// the base.
		createTypeMetatable(l,constructor,typeof(TypeMiningBlackMarket));
	}
}
