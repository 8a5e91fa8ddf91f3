/*
 * Gives Lua scripts full access to TypeMonster rows: a constructor, Key, and get/set wrappers for
 * the twenty-five fields registered by reg. The string fields are name, icon and desc; every other
 * field, including p1 through p11 and skill_1 through skill_5, is an int. Each getter returns 2
 * values, true then the field. Each setter converts stack index 2, assigns it and returns 1. Any
 * exception inside a wrapper, from a failed self cast to a rejected argument, is caught and passed
 * to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMonster : LuaObject {
	static public int constructor(IntPtr l) {
		// The constructor reads no arguments from the stack. It returns 2 values: true and the new
		// TypeMonster.
		try { var ret=new TypeMonster(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Key is a method on TypeMonster itself. The wrapper only resolves self, calls Key and
		// pushes true before the result.
		try { var self=(TypeMonster)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// For m.id = 12 the stack is (m, 12), so v = 12 is assigned to this object only, and 1
		// value is returned.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// name, icon and desc are the string fields, so their setters use the string overload of
		// checkType. The other setters use the int overload.
		try { var self=(TypeMonster)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		// level is taken as any int; this setter does no bounds check.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		// type is an ordinary key in Lua, so m.type reaches this getter through the name
		// registered in reg.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		// quality is stored as the raw int the script passes, with no mapping to named values
		// here.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_attacktype(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.attacktype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_attacktype(IntPtr l) {
		// attacktype is a plain int like type and quality, and the wrapper passes it through
		// unchanged.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.attacktype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		// icon is stored as whatever string the script passes. Its content is not checked.
		try { var self=(TypeMonster)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_modelid(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.modelid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_modelid(IntPtr l) {
		// modelid is an int field. Nothing here looks it up in TypeModelMgr or checks that a
		// TypeModel with that id exists.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.modelid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		// desc is the third string field and follows the same pattern as name and icon.
		try { var self=(TypeMonster)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p1(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p1(IntPtr l) {
		// p1 through p11 share one pattern: the getter returns 2 values, and the setter reads
		// index 2 as an int, assigns it, pushes true and returns 1.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p2(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p2(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p3(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p3(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p4(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p4(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p5(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p5(IntPtr l) {
		// For m.p5 = 40 the stack is (m, 40), v = 40 goes into p5, and the call returns 1.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p6(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p6(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p7(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p7); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p7(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p7=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p8(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p8); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p8(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p8=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p9(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p9); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p9(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p9=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p10(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p10); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p10(IntPtr l) {
		// p10 and p11 follow the same pattern. Each setter writes only its own field.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p10=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p11(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.p11); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p11(IntPtr l) {
		// p11 is the last numbered field. Its getter and setter pair is listed last among the p
		// entries in reg.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.p11=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_1(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_1(IntPtr l) {
		// skill_1 through skill_5 are separate int fields rather than an array, so each one has
		// its own getter, setter and reg entry.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.skill_1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_2(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_2(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.skill_2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_3(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_3(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.skill_3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_4(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_4(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.skill_4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_skill_5(IntPtr l) {
		try { var self=(TypeMonster)checkSelf(l); pushValue(l,true); pushValue(l,self.skill_5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_skill_5(IntPtr l) {
		// skill_5 follows the same path: checkType at index 2, assignment, then true as the single
		// return value.
		try { var self=(TypeMonster)checkSelf(l); int v; checkType(l,2,out v); self.skill_5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// The type table opened under the name TypeMonster receives every addMember below, and all
		// of them come before createTypeMetatable.
		getTypeTable(l,"TypeMonster");
		// Key is added as a method, without a getter/setter pair.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"attacktype",get_attacktype,set_attacktype,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"modelid",get_modelid,set_modelid,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Each line pairs a Lua name with its getter and setter. The string must match what
		// scripts use, because the wrappers are reached only through these names.
		addMember(l,"p1",get_p1,set_p1,true);
		addMember(l,"p2",get_p2,set_p2,true);
		addMember(l,"p3",get_p3,set_p3,true);
		addMember(l,"p4",get_p4,set_p4,true);
		addMember(l,"p5",get_p5,set_p5,true);
		addMember(l,"p6",get_p6,set_p6,true);
		addMember(l,"p7",get_p7,set_p7,true);
		addMember(l,"p8",get_p8,set_p8,true);
		addMember(l,"p9",get_p9,set_p9,true);
		addMember(l,"p10",get_p10,set_p10,true);
		addMember(l,"p11",get_p11,set_p11,true);
		// The skill fields are registered with true as instance members, like the other fields.
		addMember(l,"skill_1",get_skill_1,set_skill_1,true);
		addMember(l,"skill_2",get_skill_2,set_skill_2,true);
		addMember(l,"skill_3",get_skill_3,set_skill_3,true);
		addMember(l,"skill_4",get_skill_4,set_skill_4,true);
		addMember(l,"skill_5",get_skill_5,set_skill_5,true);
		// No base type is passed, so TypeMonster is registered on its own, unlike the manager
		// bindings that name a TableManager base.
		createTypeMetatable(l,constructor,typeof(TypeMonster));
	}
}
