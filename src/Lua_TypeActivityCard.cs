/*
 * Binds TypeActivityCard for Lua with a constructor, the Key method and six read-write fields, all
 * using the flag-then-results return protocol, with exceptions routed to error(l,e). Getters push
 * a field of the self object; setters pull the value from stack slot 2 and push only the flag.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityCard : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityCard(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key pushes the flag and then its result, so Lua receives 2 values.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// icon is a string on this type, so checkType reads a Lua string here, whereas TypeActivity
	/// binds its icon as an int; scripts cannot treat the two icon fields alike.
	/// </summary>
	static public int set_icon(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_point_buy(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); pushValue(l,true); pushValue(l,self.point_buy); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setters return 1 because the flag is the only value pushed; a Lua value that checkType
	/// cannot convert to int throws inside the try and leaves point_buy unchanged.
	/// </summary>
	static public int set_point_buy(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); int v; checkType(l,2,out v); self.point_buy=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_point_sell(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); pushValue(l,true); pushValue(l,self.point_sell); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_point_sell(IntPtr l) {
		try { var self=(TypeActivityCard)checkSelf(l); int v; checkType(l,2,out v); self.point_sell=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers members on the TypeActivityCard table in the same order as the wrappers; the table
	/// must be opened by getTypeTable before any addMember call and is finished by
	/// createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityCard");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"point_buy",get_point_buy,set_point_buy,true);
		addMember(l,"point_sell",get_point_sell,set_point_sell,true);
		// No parent type is given, so no base metatable is linked for this record.
		createTypeMetatable(l,constructor,typeof(TypeActivityCard));
	}
}
