/*
 * Gives Lua scripts full read and write access to a TypeGem row, plus its constructor and Key.
 * Each of the seventeen fields has a getter that pushes true and the current value and returns 2.
 * Its setter converts stack slot 2 to the field's C# type, assigns it, pushes true and returns 1.
 * reg registers every pair under the field name as an instance member, so Lua property syntax
 * dispatches to these methods. Exceptions from the cast, the conversion or the member access all
 * reach error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGem : LuaObject {
	/// <summary>
	/// Returns true and a fresh TypeGem. The new object's field values come from TypeGem's own
	/// constructor.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGem(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is called on the TypeGem in slot 1 and its result is pushed after true. Any exception it
	/// raises becomes a Lua error.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// name is read from slot 2 as a string, unlike the int fields next to it.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.sell); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Example: gem.sell = 10 in Lua calls set_sell with the stack [gem, 10]. checkType yields 10,
	/// the field becomes 10, and only true is pushed.
	/// </summary>
	static public int set_sell(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.sell=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// quality is stored as given from Lua; neither accessor checks it against other fields.
	/// </summary>
	static public int get_quality(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Writing gem.icon = x from Lua lands here with the TypeGem in slot 1 and x in slot 2.
	/// </summary>
	static public int set_icon(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// pos is an int read straight from the object; neither the getter nor the setter enforces a
	/// range.
	/// </summary>
	static public int get_pos(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.pos); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pos(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.pos=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell_money_id(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.sell_money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// sell_money_id and sell_money_num are separate int fields, each with its own accessor pair,
	/// so setting one leaves the other untouched.
	/// </summary>
	static public int set_sell_money_id(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.sell_money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sell_money_num(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.sell_money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sell_money_num(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.sell_money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_setup(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.setup); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Like every setter here, setup pushes only true and returns 1, so a Lua assignment gets
	/// nothing back beyond the flag.
	/// </summary>
	static public int set_setup(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.setup=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.exp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkType converts slot 2 to int before the assignment, so a failed conversion never changes
	/// exp.
	/// </summary>
	static public int set_exp(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.exp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chip_id(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.chip_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// chip_id holds a string, unlike the int id fields around it, so the string overload of
	/// checkType is used.
	/// </summary>
	static public int set_chip_id(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.chip_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// base_propertys, strenth_propertys and refine_propertys are each stored and returned as a
	/// single string. These wrappers do no splitting or parsing of it.
	/// </summary>
	static public int get_base_propertys(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.base_propertys); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_base_propertys(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.base_propertys=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_strenth_propertys(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.strenth_propertys); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_strenth_propertys(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.strenth_propertys=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_refine_propertys(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.refine_propertys); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_refine_propertys(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.refine_propertys=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_attacktype(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); pushValue(l,true); pushValue(l,self.attacktype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_attacktype(IntPtr l) {
		try { var self=(TypeGem)checkSelf(l); int v; checkType(l,2,out v); self.attacktype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg must start with getTypeTable and end with createTypeMetatable. The seventeen property
	/// entries between them each pair a name with the getter and setter defined above.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGem");
		// Key is added as a method. The entries after it become properties because each names a
		// getter and a setter.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"sell",get_sell,set_sell,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"sell_money_id",get_sell_money_id,set_sell_money_id,true);
		addMember(l,"sell_money_num",get_sell_money_num,set_sell_money_num,true);
		addMember(l,"setup",get_setup,set_setup,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		addMember(l,"base_propertys",get_base_propertys,set_base_propertys,true);
		addMember(l,"strenth_propertys",get_strenth_propertys,set_strenth_propertys,true);
		addMember(l,"refine_propertys",get_refine_propertys,set_refine_propertys,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"attacktype",get_attacktype,set_attacktype,true);
		// No base type is passed here, so TypeGem gets no inherited members through this binding.
		createTypeMetatable(l,constructor,typeof(TypeGem));
	}
}
