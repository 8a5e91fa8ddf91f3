/*
 * Lets Lua scripts create TypeMiningMonster rows, call Key, and read or write six int fields: id,
 * events, copyid, life, maxlevel and minlevel. Getters return 2 values, true and the field.
 * Setters return 1 value, true, after storing the converted argument. reg lists each field with
 * its getter and setter as an instance member.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMiningMonster : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeMiningMonster(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key takes no argument besides self. Its return value is pushed unchanged after true.
		try { var self=(TypeMiningMonster)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// For m.id = 12 the stack is (m, 12). checkType reads 12 from index 2, and only this
		// object's field changes.
		try { var self=(TypeMiningMonster)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_events(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.events); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_events(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); int v; checkType(l,2,out v); self.events=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_copyid(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.copyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_copyid(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); int v; checkType(l,2,out v); self.copyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_life(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.life); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_life(IntPtr l) {
		// Setters store whatever int arrives, so life = -5 is written as -5. Nothing here checks
		// range or sign.
		try { var self=(TypeMiningMonster)checkSelf(l); int v; checkType(l,2,out v); self.life=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_maxlevel(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.maxlevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_maxlevel(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); int v; checkType(l,2,out v); self.maxlevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_minlevel(IntPtr l) {
		try { var self=(TypeMiningMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.minlevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_minlevel(IntPtr l) {
		// minlevel and maxlevel have separate setters, and neither one reads the other field.
		try { var self=(TypeMiningMonster)checkSelf(l); int v; checkType(l,2,out v); self.minlevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// Every member is added to the table opened by getTypeTable before createTypeMetatable is
		// called at the end.
		getTypeTable(l,"TypeMiningMonster");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"events",get_events,set_events,true);
		addMember(l,"copyid",get_copyid,set_copyid,true);
		addMember(l,"life",get_life,set_life,true);
		addMember(l,"maxlevel",get_maxlevel,set_maxlevel,true);
		addMember(l,"minlevel",get_minlevel,set_minlevel,true);
		// The constructor wrapper is handed to createTypeMetatable together with the C# type. No
		// base type is given.
		createTypeMetatable(l,constructor,typeof(TypeMiningMonster));
	}
}
