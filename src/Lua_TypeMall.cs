/*
 * Exposes TypeMall to Lua through SLua, with a constructor, Key, and getter and setter pairs for
 * seven int fields. Each entry pushes true first and returns how many values it pushed: 2 for
 * getters and Key, 1 for setters. If checkSelf's result is not a TypeMall, or checkType throws,
 * the catch returns error's result and no field is changed. reg has to run on a Lua state before
 * scripts can construct or index TypeMall.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMall : LuaObject {
	/// <summary>
	/// Returns 2 after pushing true and a new TypeMall.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeMall(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Forwards to Key on the receiver. A failed cast goes to error.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Pushes true and id; returns 2.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setter: slot 2 is read as an int and assigned to id. Only true is pushed, so the return is
	/// 1.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// itemid and itemnum are separate int fields. Changing one has no effect on the other.
	/// </summary>
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_func_id(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.func_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_func_id(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.func_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemnum(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.itemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemnum(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.itemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// value is pushed as a plain int.
	/// </summary>
	static public int get_value(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_limit(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); pushValue(l,true); pushValue(l,self.limit); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// limit is written straight from slot 2 with no range check, so zero or negative ints are
	/// stored as given.
	/// </summary>
	static public int set_limit(IntPtr l) {
		try { var self=(TypeMall)checkSelf(l); int v; checkType(l,2,out v); self.limit=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Adds Key and the seven fields to the TypeMall table, each as an instance member with both
	/// accessors.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeMall");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"func_id",get_func_id,set_func_id,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"limit",get_limit,set_limit,true);
		// Builds the TypeMall metatable last, with constructor as the factory and no base type.
		createTypeMetatable(l,constructor,typeof(TypeMall));
	}
}
