/*
 * Binds TypeAchievement, a record with a constructor, a Key method and eight read/write instance
 * fields. Every accessor takes the record from slot 1 via checkSelf. Getters push true and the
 * field value, returning 2. Setters read the new value from slot 2, assign it directly to the C#
 * field, and push only true. Because setters write the shared object in place, a change made from
 * Lua is seen by any C# code holding the same record, for example one returned by a manager
 * lookup.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeAchievement : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeAchievement(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key is an instance method, so it needs the record in slot 1 and takes no other argument.
		try { var self=(TypeAchievement)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// Assigning id changes the field Key may be built from, but nothing here re-indexes a
		// manager that already holds the record.
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// name is the only string field, so checkType expects a Lua string. The other setters
		// expect numbers converted to int.
		try { var self=(TypeAchievement)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_count(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.count); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_count(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.count=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_front(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.front); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_front(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.front=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_needlevel(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.needlevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needlevel(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.needlevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_goto_id(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); pushValue(l,true); pushValue(l,self.goto_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_goto_id(IntPtr l) {
		try { var self=(TypeAchievement)checkSelf(l); int v; checkType(l,2,out v); self.goto_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeAchievement");
		addMember(l,Key);
		// The true flag on each property marks it as per-instance, which fits the accessors using
		// checkSelf.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"front",get_front,set_front,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"goto_id",get_goto_id,set_goto_id,true);
		createTypeMetatable(l,constructor,typeof(TypeAchievement));
	}
}
