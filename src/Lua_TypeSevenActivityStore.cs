/*
 * Binds TypeSevenActivityStore to Lua so scripts can call Key and read or change the openday,
 * award_type, item, money, original_money and limit fields. All eight fields are ints: each is
 * converted from stack slot 2 on write and pushed after a true flag on read. reg must fill the
 * type table before createTypeMetatable finishes it. Any exception thrown by checkSelf, checkType
 * or the wrapped member is passed to error(l,e).
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSevenActivityStore : LuaObject {
	/// <summary>
	/// The constructor reads nothing from the stack, and the new record starts with default field
	/// values.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeSevenActivityStore(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is called with no arguments beyond self, and this wrapper pushes its return without
	/// conversion.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_openday(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.openday); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_openday(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.openday=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// itemid and itemnum are separate ints; setting one leaves the other unchanged.
	/// </summary>
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemnum(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.itemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemnum(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.itemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_moneyid(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.moneyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// moneyid and moneynum are written independently, each as an int.
	/// </summary>
	static public int set_moneyid(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.moneyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_moneynum(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.moneynum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_moneynum(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.moneynum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_original_money(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.original_money); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// original_money is a separate int from moneynum, and this wrapper neither compares them nor
	/// derives one from the other.
	/// </summary>
	static public int set_original_money(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.original_money=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_limit(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); pushValue(l,true); pushValue(l,self.limit); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// limit takes any int that checkType yields, including zero or a negative value; nothing here
	/// bounds it.
	/// </summary>
	static public int set_limit(IntPtr l) {
		try { var self=(TypeSevenActivityStore)checkSelf(l); int v; checkType(l,2,out v); self.limit=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// All eight addMember calls pass true, so each field is reached through an instance rather
	/// than the type table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSevenActivityStore");
		addMember(l,Key);
		addMember(l,"openday",get_openday,set_openday,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"moneynum",get_moneynum,set_moneynum,true);
		addMember(l,"original_money",get_original_money,set_original_money,true);
		addMember(l,"limit",get_limit,set_limit,true);
		// As in the other record bindings, only constructor and the type are passed, with no
		// parent type.
		createTypeMetatable(l,constructor,typeof(TypeSevenActivityStore));
	}
}
