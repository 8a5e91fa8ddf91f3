/*
 * Exposes TypeFuncOpen to Lua with a constructor, Key, and property accessors for seven fields:
 * five int and two string. The int and string accessors share one wrapper shape and differ only in
 * the out type given to checkType. reg binds each getter and setter pair under the field's own
 * name. A Lua read or write of that name therefore lands in the matching static method.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFuncOpen : LuaObject {
	/// <summary>
	/// The constructor takes no Lua arguments and returns two values: true and the new
	/// TypeFuncOpen.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFuncOpen(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_func_id(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.func_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_func_id(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); int v; checkType(l,2,out v); self.func_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		// name is taken from slot 2 as a string. If checkType throws on that value, name stays
		// unchanged and the exception reaches error.
		try { var self=(TypeFuncOpen)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_viplevel(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.viplevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_viplevel(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); int v; checkType(l,2,out v); self.viplevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_logic(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.logic); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_logic(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); int v; checkType(l,2,out v); self.logic=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Lua reaches this field as obj.type. A read pushes true and the int, so the method returns 2.
	/// </summary>
	static public int get_type(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeFuncOpen)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg opens the TypeFuncOpen table, adds Key and the seven accessor pairs, then finishes with
	/// createTypeMetatable, which is given no base type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFuncOpen");
		addMember(l,Key);
		addMember(l,"func_id",get_func_id,set_func_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"viplevel",get_viplevel,set_viplevel,true);
		addMember(l,"logic",get_logic,set_logic,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// The true flag on each of these entries registers the accessors for instances, so they
		// act on the object in slot 1.
		addMember(l,"type",get_type,set_type,true);
		createTypeMetatable(l,constructor,typeof(TypeFuncOpen));
	}
}
