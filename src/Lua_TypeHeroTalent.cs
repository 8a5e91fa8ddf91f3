/*
 * Exposes TypeHeroTalent to Lua through SLua, with one static entry point per operation that Lua
 * calls with the state pointer l. Each entry reads its arguments from the Lua stack, acts on one
 * instance, pushes its results and returns how many values it pushed. Every entry pushes true
 * before any result, and any exception is caught and answered with error's return value. reg has
 * to run against a Lua state before scripts can construct or index the type. It fills the type
 * table with Key and a getter and setter pair per field, then builds the metatable with
 * constructor as the factory.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHeroTalent : LuaObject {
	/// <summary>
	/// Builds a new TypeHeroTalent with the parameterless constructor and returns 2, for the pushed
	/// true and the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHeroTalent(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkSelf fetches the instance Lua passed as the receiver. If that value is not a
	/// TypeHeroTalent, the cast throws, and the catch returns error's result instead of 2.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Getter shape used by every get_ member in this class: push true, push the field's current
	/// value, return 2.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setter shape used by every set_ member: stack slot 1 holds the instance and slot 2 the new
	/// value, which checkType reads into an int. Only true is pushed, so the count is 1. If
	/// checkType throws, the assignment is skipped and id keeps its old value.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Same as set_id, except that slot 2 is read as a string.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_describe(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.describe); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_describe(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); string v; checkType(l,2,out v); self.describe=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// target is an int like id, so the same int getter and setter pair applies.
	/// </summary>
	static public int get_target(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.target); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_target(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.target=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_camp(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.camp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_camp(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.camp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_propertyid(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.propertyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_propertyid(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.propertyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_propertyvalue1(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.propertyvalue1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_propertyvalue1(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.propertyvalue1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_propertyvalue2(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.propertyvalue2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_propertyvalue2(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.propertyvalue2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// is_percent is read and stored as an int, not a bool, so Lua reads and writes a number here.
	/// </summary>
	static public int set_is_percent(IntPtr l) {
		try { var self=(TypeHeroTalent)checkSelf(l); int v; checkType(l,2,out v); self.is_percent=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// getTypeTable opens the table named TypeHeroTalent, and the addMember calls that follow fill
	/// it. createTypeMetatable runs last so that the metatable is built after every member has been
	/// added.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroTalent");
		// Key is added as a plain callable method without a Lua-side name string, unlike the field
		// entries below.
		addMember(l,Key);
		// Each field entry passes a Lua name, its getter, its setter and true, which marks an
		// instance member. The static It in the manager bindings passes false.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"describe",get_describe,set_describe,true);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"camp",get_camp,set_camp,true);
		addMember(l,"propertyid",get_propertyid,set_propertyid,true);
		addMember(l,"propertyvalue1",get_propertyvalue1,set_propertyvalue1,true);
		addMember(l,"propertyvalue2",get_propertyvalue2,set_propertyvalue2,true);
		addMember(l,"is_percent",get_is_percent,set_is_percent,true);
		// constructor is the factory Lua uses to create new instances. No base type is passed,
		// unlike the manager classes that pass a TableManager type.
		createTypeMetatable(l,constructor,typeof(TypeHeroTalent));
	}
}
