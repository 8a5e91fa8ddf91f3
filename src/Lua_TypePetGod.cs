/*
 * Exposes each TypePetGod member to Lua through SLua. The constructor and Key wrappers call into
 * the C# object, and each of the seventeen int members gets a get_/set_ pair that moves the value
 * between the Lua stack and the object. reg opens the TypePetGod type table, adds Key and all
 * accessors, and closes it with createTypeMetatable, which also installs the constructor. Every
 * wrapper pushes true as a status flag, then any result, and returns how many values it pushed.
 * Any exception goes to error, whose return becomes the result count.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Holds only static wrappers. All state lives in the TypePetGod object that Lua passes in as the
/// first argument.
/// </summary>
public class Lua_TypePetGod : LuaObject {
	/// <summary>
	/// Builds a TypePetGod with its parameterless constructor and returns 2: the true flag plus the
	/// new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypePetGod(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes the object from stack slot 1 via checkSelf and calls Key with no arguments. It pushes
	/// whatever Key returns after the flag. A value that is not a TypePetGod fails the cast, and
	/// the exception goes to error.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each getter pushes the flag and the member's current value and returns 2, without changing
	/// the object.
	/// </summary>
	static public int get_ids(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.ids); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each setter reads the new value from slot 2, because slot 1 holds the object, and returns 1
	/// since only the flag is pushed. The assignment runs only after checkType returns, so a
	/// failure inside checkType leaves the member unchanged.
	/// </summary>
	static public int set_ids(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.ids=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setting god_lvl through this wrapper writes only god_lvl. It does not touch god_exp or
	/// total_exp, so keeping them consistent is up to the caller.
	/// </summary>
	static public int get_god_lvl(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.god_lvl); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_god_lvl(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.god_lvl=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_god_exp(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.god_exp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_god_exp(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.god_exp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// This is the first of three groups with the same four members: property, value, is_percent
	/// and is_pvp. The groups differ only in the numeric suffix. A new TypePetGod member needs its
	/// own get_/set_ pair and an addMember line in reg before Lua can see it.
	/// </summary>
	static public int get_property1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.property1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.property1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.value1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.value1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// is_percent1 and is_pvp1 travel as ints, not bools. Lua code therefore passes and compares
	/// numbers here rather than true/false.
	/// </summary>
	static public int get_is_percent1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_percent1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.is_percent1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_pvp1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.is_pvp1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_pvp1(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.is_pvp1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The second group reads and writes only property2, value2, is_percent2 and is_pvp2. It never
	/// touches the first or third group.
	/// </summary>
	static public int get_property2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.property2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.property2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.value2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.value2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_percent2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.is_percent2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_pvp2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.is_pvp2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_pvp2(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.is_pvp2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The third group mirrors the two above. reg registers all three groups in order after
	/// god_exp.
	/// </summary>
	static public int get_property3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.property3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.property3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.value3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.value3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_percent3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.is_percent3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_pvp3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.is_pvp3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_pvp3(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.is_pvp3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// total_exp is a separate int member. Neither accessor derives it from god_lvl or god_exp.
	/// </summary>
	static public int get_total_exp(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp(IntPtr l) {
		try { var self=(TypePetGod)checkSelf(l); int v; checkType(l,2,out v); self.total_exp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// getTypeTable opens the table named TypePetGod, each addMember adds to it, and
	/// createTypeMetatable finishes it. Members must therefore be added between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypePetGod");
		// Key is added by delegate alone, so Lua sees it under the method's own name as a function
		// called on an object, e.g. obj:Key().
		addMember(l,Key);
		// Each entry gives the Lua key, its getter and its setter. The trailing true marks it as
		// an instance member, read through an object rather than the type table.
		addMember(l,"ids",get_ids,set_ids,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"god_lvl",get_god_lvl,set_god_lvl,true);
		addMember(l,"god_exp",get_god_exp,set_god_exp,true);
		addMember(l,"property1",get_property1,set_property1,true);
		addMember(l,"value1",get_value1,set_value1,true);
		addMember(l,"is_percent1",get_is_percent1,set_is_percent1,true);
		addMember(l,"is_pvp1",get_is_pvp1,set_is_pvp1,true);
		addMember(l,"property2",get_property2,set_property2,true);
		addMember(l,"value2",get_value2,set_value2,true);
		addMember(l,"is_percent2",get_is_percent2,set_is_percent2,true);
		addMember(l,"is_pvp2",get_is_pvp2,set_is_pvp2,true);
		addMember(l,"property3",get_property3,set_property3,true);
		addMember(l,"value3",get_value3,set_value3,true);
		addMember(l,"is_percent3",get_is_percent3,set_is_percent3,true);
		addMember(l,"is_pvp3",get_is_pvp3,set_is_pvp3,true);
		addMember(l,"total_exp",get_total_exp,set_total_exp,true);
		// Passing constructor makes a call to the type from Lua run the wrapper above. Unlike the
		// manager bindings, no parent type is given.
		createTypeMetatable(l,constructor,typeof(TypePetGod));
	}
}
