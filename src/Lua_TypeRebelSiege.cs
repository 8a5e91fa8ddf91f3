/*
 * Exposes TypeRebelSiege to Lua with a constructor, the Key method, and get_/set_ pairs for six
 * int members. reg adds Key and the accessors to the TypeRebelSiege table before
 * createTypeMetatable closes it and installs the constructor. Each getter pushes the flag and the
 * value and returns 2. Each setter reads slot 2 and returns 1.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeRebelSiege : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeRebelSiege(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Pushes the result of Key on the object in slot 1 after the flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// copyid is read and written as a plain int.
	/// </summary>
	static public int get_copyid(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); pushValue(l,true); pushValue(l,self.copyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_copyid(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); int v; checkType(l,2,out v); self.copyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// lifevalue is stored as given, with no check for zero or negative numbers in this wrapper.
	/// </summary>
	static public int get_lifevalue(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); pushValue(l,true); pushValue(l,self.lifevalue); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_lifevalue(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); int v; checkType(l,2,out v); self.lifevalue=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_difficulty(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); pushValue(l,true); pushValue(l,self.difficulty); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_difficulty(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); int v; checkType(l,2,out v); self.difficulty=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// range_level_min and range_level_max are separate members. Setting one never reads or adjusts
	/// the other.
	/// </summary>
	static public int get_range_level_min(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); pushValue(l,true); pushValue(l,self.range_level_min); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_range_level_min(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); int v; checkType(l,2,out v); self.range_level_min=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_range_level_max(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); pushValue(l,true); pushValue(l,self.range_level_max); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_range_level_max(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); int v; checkType(l,2,out v); self.range_level_max=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// model_id passes straight through as an int.
	/// </summary>
	static public int get_model_id(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); pushValue(l,true); pushValue(l,self.model_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_model_id(IntPtr l) {
		try { var self=(TypeRebelSiege)checkSelf(l); int v; checkType(l,2,out v); self.model_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The six members are registered in declaration order after Key. No parent type is passed.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelSiege");
		addMember(l,Key);
		addMember(l,"copyid",get_copyid,set_copyid,true);
		addMember(l,"lifevalue",get_lifevalue,set_lifevalue,true);
		addMember(l,"difficulty",get_difficulty,set_difficulty,true);
		addMember(l,"range_level_min",get_range_level_min,set_range_level_min,true);
		addMember(l,"range_level_max",get_range_level_max,set_range_level_max,true);
		addMember(l,"model_id",get_model_id,set_model_id,true);
		createTypeMetatable(l,constructor,typeof(TypeRebelSiege));
	}
}
