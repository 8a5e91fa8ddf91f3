/*
 * Exposes TypeFashionMap objects to Lua through SLua. reg registers Key and fourteen read/write
 * instance properties: name as a string and the rest as integers. The integer fields are three
 * fashion_idN values plus three groups of propertyN, valueN and is_percentN. Every wrapper fetches
 * the object from stack index 1, touches one field, and pushes true first. Any exception goes to
 * error, so Lua sees a raised error rather than a partial result.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFashionMap : LuaObject {
	/// <summary>
	/// Creates an empty TypeFashionMap. Two values go back: the flag, then the object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFashionMap(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Delegates to the object's Key method and returns its result after the flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// name is the only string field here. Its value is read from index 2 as a string before the
	/// assignment, so a failed conversion leaves the old name in place.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fashion_id1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.fashion_id1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fashion_id1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.fashion_id1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fashion_id2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.fashion_id2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fashion_id2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.fashion_id2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fashion_id3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.fashion_id3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fashion_id3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.fashion_id3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The property, value and is_percent getters and setters for groups 1 to 3 are identical apart
	/// from the field they touch.
	/// </summary>
	static public int get_property1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.property1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.property1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.value1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.value1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// is_percent1 is an int field, so its setter converts index 2 as an integer, the same as the
	/// other numeric fields.
	/// </summary>
	static public int set_is_percent1(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.is_percent1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_property2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.property2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.property2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.value2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.value2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_percent2(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.is_percent2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_property3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.property3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.property3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.value3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.value3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_percent3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); pushValue(l,true); pushValue(l,self.is_percent3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_is_percent3(IntPtr l) {
		try { var self=(TypeFashionMap)checkSelf(l); int v; checkType(l,2,out v); self.is_percent3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each line maps a Lua-visible name to its getter and setter. These names are the ones Lua
	/// scripts must use, and every call must come before createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFashionMap");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"fashion_id1",get_fashion_id1,set_fashion_id1,true);
		addMember(l,"fashion_id2",get_fashion_id2,set_fashion_id2,true);
		addMember(l,"fashion_id3",get_fashion_id3,set_fashion_id3,true);
		addMember(l,"property1",get_property1,set_property1,true);
		addMember(l,"value1",get_value1,set_value1,true);
		addMember(l,"is_percent1",get_is_percent1,set_is_percent1,true);
		addMember(l,"property2",get_property2,set_property2,true);
		addMember(l,"value2",get_value2,set_value2,true);
		addMember(l,"is_percent2",get_is_percent2,set_is_percent2,true);
		addMember(l,"property3",get_property3,set_property3,true);
		addMember(l,"value3",get_value3,set_value3,true);
		addMember(l,"is_percent3",get_is_percent3,set_is_percent3,true);
		// No base type is given, so TypeFashionMap exposes only these members to Lua.
		createTypeMetatable(l,constructor,typeof(TypeFashionMap));
	}
}
