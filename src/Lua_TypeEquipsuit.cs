/*
 * Exposes TypeEquipsuit to Lua scripts through SLua. Each static method is a Lua-callable function
 * that takes the object from stack slot 1 through checkSelf, then reads a field, writes a field or
 * calls Key, and pushes true ahead of any result. reg opens the type table, binds Key and a
 * getter/setter pair for every field, then builds the metatable with constructor, so Lua code can
 * create instances and use plain field syntax on them. Any exception inside a callback is caught
 * and handed to error instead of escaping it.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_TypeEquipsuit : LuaObject{
	public Lua_TypeEquipsuit()    {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeEquipsuit o;
			o=new TypeEquipsuit();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_two_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.two_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_two_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.two_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_two_value(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.two_value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_two_value(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.two_value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_two_percent(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.two_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_two_percent(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.two_percent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_three_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.three_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_three_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.three_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_three_value(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.three_value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_three_value(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.three_value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_three_percent(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.three_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_three_percent(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.three_percent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_four_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.four_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_four_id(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.four_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_four_value(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.four_value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_four_value(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.four_value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_four_percent(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.four_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_four_percent(IntPtr l) {
		try {
			TypeEquipsuit self=(TypeEquipsuit)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.four_percent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the TypeEquipsuit table, the addMember calls fill it, and
	/// createTypeMetatable finishes it with constructor. Any new member therefore has to be added
	/// between the first and the last call.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipsuit");
		addMember(l,Key);
		// Each property is registered under the string Lua scripts use to look it up, paired with
		// its getter and setter; a misspelt name here would hide the field from Lua.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"two_id",get_two_id,set_two_id,true);
		addMember(l,"two_value",get_two_value,set_two_value,true);
		addMember(l,"two_percent",get_two_percent,set_two_percent,true);
		addMember(l,"three_id",get_three_id,set_three_id,true);
		addMember(l,"three_value",get_three_value,set_three_value,true);
		addMember(l,"three_percent",get_three_percent,set_three_percent,true);
		addMember(l,"four_id",get_four_id,set_four_id,true);
		addMember(l,"four_value",get_four_value,set_four_value,true);
		addMember(l,"four_percent",get_four_percent,set_four_percent,true);
		// Passing constructor lets Lua scripts create TypeEquipsuit instances; no base type is
		// given, unlike the manager binding.
		createTypeMetatable(l,constructor, typeof(TypeEquipsuit));
	}
}
