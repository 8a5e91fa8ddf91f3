/*
 * Exposes TypeFashionShow to Lua through SLua. It registers Key plus three read/write instance
 * properties: id and wings as integers, and weapon as a string. Each property goes through a
 * get_/set_ pair that pushes true before any value and returns error on an exception.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFashionShow : LuaObject {
	/// <summary>
	/// Creates a TypeFashionShow with the parameterless constructor and returns the flag and the
	/// object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFashionShow(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_weapon(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); pushValue(l,true); pushValue(l,self.weapon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// weapon is a string while the other two fields are ints, so this setter converts index 2 with
	/// the string overload of checkType.
	/// </summary>
	static public int set_weapon(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); string v; checkType(l,2,out v); self.weapon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_wings(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); pushValue(l,true); pushValue(l,self.wings); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_wings(IntPtr l) {
		try { var self=(TypeFashionShow)checkSelf(l); int v; checkType(l,2,out v); self.wings=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFashionShow");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"weapon",get_weapon,set_weapon,true);
		addMember(l,"wings",get_wings,set_wings,true);
		// Registered without a base type, so only id, weapon, wings and Key are visible from Lua.
		createTypeMetatable(l,constructor,typeof(TypeFashionShow));
	}
}
