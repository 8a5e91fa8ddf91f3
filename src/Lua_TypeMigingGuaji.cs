/*
 * Binds TypeMigingGuaji rows to Lua so scripts can create one, call Key, and read or write its
 * four int fields: id, hour, costactionnum and award. Every wrapper pushes true first, so a getter
 * returns 2 values and a setter returns 1. Any exception thrown inside a wrapper is caught and
 * passed to error, and the wrapper returns what error returns. reg publishes the members under the
 * Lua name TypeMigingGuaji.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMigingGuaji : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeMigingGuaji(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// Setters read the new value from stack index 2 because index 1 holds the object itself.
		// For row.hour = 3 the stack is (row, 3), so v becomes 3, the field is assigned, and the
		// call returns 1 value, the true flag.
		try { var self=(TypeMigingGuaji)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_hour(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); pushValue(l,true); pushValue(l,self.hour); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_hour(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); int v; checkType(l,2,out v); self.hour=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_costactionnum(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); pushValue(l,true); pushValue(l,self.costactionnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_costactionnum(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); int v; checkType(l,2,out v); self.costactionnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeMigingGuaji)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeMigingGuaji");
		addMember(l,Key);
		// The true flag marks an instance member; its getter and setter both resolve the object
		// through checkSelf.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"hour",get_hour,set_hour,true);
		addMember(l,"costactionnum",get_costactionnum,set_costactionnum,true);
		addMember(l,"award",get_award,set_award,true);
		createTypeMetatable(l,constructor,typeof(TypeMigingGuaji));
	}
}
