/*
 * Binds the TypeOpenFund record to Lua so scripts can create one, call Key, and read or write its
 * fields as properties. Getters return 2 after pushing true and the value; setters return 1 after
 * pushing only true. All fields are ints except desc, which is a string.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeOpenFund : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeOpenFund(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// The result of Key is pushed unchanged after the success flag.
		try { var self=(TypeOpenFund)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		// The field is named type, which Lua accepts as an ordinary property name. The getter
		// reaches it through the instance at index 1.
		try { var self=(TypeOpenFund)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_count(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); pushValue(l,true); pushValue(l,self.count); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_count(IntPtr l) {
		// count is read from index 2 as an int and assigned with no lower bound, so zero or
		// negative values pass through.
		try { var self=(TypeOpenFund)checkSelf(l); int v; checkType(l,2,out v); self.count=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeOpenFund)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeOpenFund");
		addMember(l,Key);
		// Every field property here is registered as per-instance with true, which matches the
		// checkSelf call in each accessor.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Closes the registration with the constructor and no parent type.
		createTypeMetatable(l,constructor,typeof(TypeOpenFund));
	}
}
