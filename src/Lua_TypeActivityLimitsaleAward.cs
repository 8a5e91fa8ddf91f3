/*
 * Lets Lua create TypeActivityLimitsaleAward objects, call Key, and read or write id, award and
 * need_num. Getters return the flag and the value, setters only the flag, and errors go through
 * error. reg registers the three fields as instance properties.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityLimitsaleAward : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityLimitsaleAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key runs on the object from slot 1, and its return value is pushed unchanged.
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_need_num(IntPtr l) {
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); pushValue(l,true); pushValue(l,self.need_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_need_num(IntPtr l) {
		// need_num is replaced by the int in slot 2. No bound is checked, so zero or negative
		// values are stored as given.
		try { var self=(TypeActivityLimitsaleAward)checkSelf(l); int v; checkType(l,2,out v); self.need_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityLimitsaleAward");
		// Key is added as a method under the wrapper's name.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"need_num",get_need_num,set_need_num,true);
		// This is called last, and no parent type is supplied.
		createTypeMetatable(l,constructor,typeof(TypeActivityLimitsaleAward));
	}
}
