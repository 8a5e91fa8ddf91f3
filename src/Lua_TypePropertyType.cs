/*
 * Binds the TypePropertyType record to Lua, so scripts can construct it, call Key() and get or set
 * its id, fight_factor and three string fields. Every callback reads the object from stack slot 1
 * and any new value from slot 2, pushes true before any result, and turns any exception into a Lua
 * error through error(l,e). reg builds the "TypePropertyType" table, adding the members before
 * createTypeMetatable closes it.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_TypePropertyType : LuaObject {
	public Lua_TypePropertyType() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypePropertyType o;
			o=new TypePropertyType();
			// As in the other callbacks, the leading true counts toward the returned 2, so Lua
			// receives the flag and then the object.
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
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			// Forwards to the C# Key() and pushes its int result as is.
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
			TypePropertyType self=(TypePropertyType)checkSelf(l);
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
			TypePropertyType self=(TypePropertyType)checkSelf(l);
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
			TypePropertyType self=(TypePropertyType)checkSelf(l);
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
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			string v;
			// Here checkType reads slot 2 as a string, unlike the int setters; for t.name = "x",
			// slot 1 is t and slot 2 is "x", which is stored as given.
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
	static public int get_fight_factor(IntPtr l) {
		try {
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			pushValue(l,true);
			// fight_factor is passed to Lua as an int; the binding does no conversion.
			pushValue(l,self.fight_factor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fight_factor(IntPtr l) {
		try {
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.fight_factor=v;
			pushValue(l,true);
			// A setter pushes only the success flag, so it returns 1 where the getters return 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fight_desc(IntPtr l) {
		try {
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fight_desc);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fight_desc(IntPtr l) {
		try {
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.fight_desc=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_remark(IntPtr l) {
		try {
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.remark);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_remark(IntPtr l) {
		try {
			TypePropertyType self=(TypePropertyType)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.remark=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Must run before any script uses TypePropertyType, and getTypeTable must come first so the
	/// addMember calls have a table to fill.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypePropertyType");
		addMember(l,Key);
		// Each field gets a getter and a setter; true marks it as an instance member, so each
		// access needs an object in slot 1.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"fight_factor",get_fight_factor,set_fight_factor,true);
		addMember(l,"fight_desc",get_fight_desc,set_fight_desc,true);
		addMember(l,"remark",get_remark,set_remark,true);
		// Binds constructor as the Lua-side way to create a TypePropertyType, and links the table
		// to the C# type so objects pushed from C# get these members.
		createTypeMetatable(l,constructor, typeof(TypePropertyType));
	}
}
