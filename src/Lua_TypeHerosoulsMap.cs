/*
 * Exposes TypeHerosoulsMap to Lua through SLua, with a constructor, Key, and a getter and setter
 * pair for each of six fields. Five fields are ints and desc is a string. Each entry pushes true
 * ahead of any result and returns the count pushed: 2 for getters and Key, 1 for setters.
 * Exceptions are caught and answered with error's return value. reg has to run on a Lua state
 * before scripts can create or index TypeHerosoulsMap.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHerosoulsMap : LuaObject {
	/// <summary>
	/// Pushes true and a new TypeHerosoulsMap, returning 2.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHerosoulsMap(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls Key on the receiver from checkSelf. A receiver that does not cast to TypeHerosoulsMap
	/// throws and yields error's result.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_souls(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); pushValue(l,true); pushValue(l,self.souls); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// souls is taken from slot 2 as an int. If checkType throws, the field keeps its previous
	/// value.
	/// </summary>
	static public int set_souls(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); int v; checkType(l,2,out v); self.souls=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_propertyid(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); pushValue(l,true); pushValue(l,self.propertyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_propertyid(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); int v; checkType(l,2,out v); self.propertyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_propertyvalue(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); pushValue(l,true); pushValue(l,self.propertyvalue); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_propertyvalue(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); int v; checkType(l,2,out v); self.propertyvalue=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// is_percent is an int in this class as well, so Lua writes a number rather than a boolean.
	/// </summary>
	static public int set_is_percent(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); int v; checkType(l,2,out v); self.is_percent=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// desc is the only field read from slot 2 as a string.
	/// </summary>
	static public int set_desc(IntPtr l) {
		try { var self=(TypeHerosoulsMap)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Adds Key and the six fields to the TypeHerosoulsMap table, each field with true as the
	/// instance-member flag.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHerosoulsMap");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"souls",get_souls,set_souls,true);
		addMember(l,"propertyid",get_propertyid,set_propertyid,true);
		addMember(l,"propertyvalue",get_propertyvalue,set_propertyvalue,true);
		addMember(l,"is_percent",get_is_percent,set_is_percent,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Builds the metatable last, once all members are in place; no base type is given.
		createTypeMetatable(l,constructor,typeof(TypeHerosoulsMap));
	}
}
