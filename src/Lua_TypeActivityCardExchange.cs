/*
 * Lets Lua create and edit TypeActivityCardExchange records. id, award_type and daily_times travel
 * as ints, item and need_card as strings, and Key is callable on an instance. Each wrapper pushes
 * true before its results and returns how many values it pushed, so a getter returns 2 and a
 * setter 1; exceptions are passed to error(l,e).
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityCardExchange : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityCardExchange(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); pushValue(l,true); pushValue(l,self.item); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// item is read as a string from slot 2 and stored as given; this binding does not parse its
	/// contents.
	/// </summary>
	static public int set_item(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); string v; checkType(l,2,out v); self.item=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_need_card(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); pushValue(l,true); pushValue(l,self.need_card); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Follows the same string path as item; if checkType fails, the assignment is skipped and the
	/// error path is taken instead.
	/// </summary>
	static public int set_need_card(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); string v; checkType(l,2,out v); self.need_card=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_daily_times(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); pushValue(l,true); pushValue(l,self.daily_times); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// daily_times is an int: a Lua value of 3 is stored as 3, and the setter reports success by
	/// pushing only true.
	/// </summary>
	static public int set_daily_times(IntPtr l) {
		try { var self=(TypeActivityCardExchange)checkSelf(l); int v; checkType(l,2,out v); self.daily_times=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg opens the TypeActivityCardExchange table, binds Key and the five fields as instance
	/// members, then builds the metatable with the constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityCardExchange");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"item",get_item,set_item,true);
		addMember(l,"need_card",get_need_card,set_need_card,true);
		addMember(l,"daily_times",get_daily_times,set_daily_times,true);
		createTypeMetatable(l,constructor,typeof(TypeActivityCardExchange));
	}
}
