/*
 * Binds the TypeNotice record to Lua via SLua. Each field gets a get_ wrapper that pushes true and
 * the value, and a set_ wrapper that reads index 2 and assigns it. reg publishes these as
 * properties alongside the Key method and the constructor. id is an int; title and the three table
 * fields are strings.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeNotice : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeNotice(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key takes no argument, so only the receiver at index 1 is checked before the call.
		try { var self=(TypeNotice)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_title(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); pushValue(l,true); pushValue(l,self.title); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_title(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); string v; checkType(l,2,out v); self.title=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_table1(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); pushValue(l,true); pushValue(l,self.table1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_table1(IntPtr l) {
		// A string setter stores the value read from index 2 unchanged. Nothing here enforces
		// content or length, and a failed read leaves the old value in place.
		try { var self=(TypeNotice)checkSelf(l); string v; checkType(l,2,out v); self.table1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_table2(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); pushValue(l,true); pushValue(l,self.table2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_table2(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); string v; checkType(l,2,out v); self.table2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_table3(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); pushValue(l,true); pushValue(l,self.table3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_table3(IntPtr l) {
		try { var self=(TypeNotice)checkSelf(l); string v; checkType(l,2,out v); self.table3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeNotice");
		addMember(l,Key);
		// Each addMember call pairs a Lua-facing name with its getter and setter. Renaming a
		// string here changes what scripts must use, even if the C# field stays the same.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"table1",get_table1,set_table1,true);
		addMember(l,"table2",get_table2,set_table2,true);
		addMember(l,"table3",get_table3,set_table3,true);
		// Registers the finished type with its constructor and no parent type.
		createTypeMetatable(l,constructor,typeof(TypeNotice));
	}
}
