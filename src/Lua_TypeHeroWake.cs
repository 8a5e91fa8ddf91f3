/*
 * Exposes TypeHeroWake objects to Lua through SLua, wrapping a constructor, the Key method and
 * fifteen Int32 fields as getter and setter pairs. reg builds the type table, binds each name to
 * its wrapper pair and attaches the constructor through the metatable. At call time each wrapper
 * takes self from stack index 1 and reads or writes the field directly on that instance. It pushes
 * true first so the Lua side can tell success from an error returned by the catch block. Getters
 * push two values, while setters push only the flag.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;


public class Lua_TypeHeroWake : LuaObject
{
	/// <summary>
	/// Creates a default TypeHeroWake without reading any Lua arguments. The return count of 2
	/// covers the success flag and the new object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
static public int constructor(IntPtr l) {
		try {
			TypeHeroWake o=new TypeHeroWake();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards to the instance's Key method and pushes its result. The pushValue overload is
	/// picked from the static type of ret.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getters read the field at push time, so Lua receives a copy of the Int32 value. Changing
	/// that copy in Lua does not write back unless the setter is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setters take the new value from stack index 2, after self at index 1. They return 1 because
	/// only the success flag is pushed and no value is echoed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			// If checkType throws because the argument cannot convert to Int32, the assignment
			// below never runs, so a bad argument leaves level unchanged and Lua gets the error.
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_level(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The four need_item fields share the same getter and setter shape. Each pair touches only its
	/// own field, so they can be changed independently from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_1(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_1(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_item_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_2(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_2(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_item_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_3(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_3(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_item_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_4(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_4(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_item_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// need_wake_id and need_wake_num are separate fields with separate wrappers, and nothing here
	/// keeps them in step.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_wake_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_wake_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_wake_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_wake_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_wake_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_wake_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// host_wake_num is likewise independent of need_wake_num. Any relation between them is left to
	/// whatever code sets them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_host_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.host_wake_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_host_wake_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.host_wake_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_same_hero_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.same_hero_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_same_hero_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.same_hero_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// extra_property and extra_property_value are two plain Int32 fields. These wrappers do no
	/// pairing or range checks, so Lua can set either one without the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extra_property(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extra_property(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.extra_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_extra_property_value(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_property_value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_extra_property_value(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.extra_property_value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// host_money_num, like money_num, is a plain Int32 with no bounds check in these wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_host_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.host_money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_host_money_num(IntPtr l) {
		try {
			TypeHeroWake self=(TypeHeroWake)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.host_money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// createTypeMetatable comes last because it completes the table opened by getTypeTable, after
	/// every member has been added to it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroWake");
		// Key has no accessor pair, so it is added as a callable method rather than a property.
		addMember(l,Key);
		// The final true marks each property as per-instance, so Lua reads it from a TypeHeroWake
		// object rather than from the type table.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"need_level",get_need_level,set_need_level,true);
		addMember(l,"need_item_1",get_need_item_1,set_need_item_1,true);
		addMember(l,"need_item_2",get_need_item_2,set_need_item_2,true);
		addMember(l,"need_item_3",get_need_item_3,set_need_item_3,true);
		addMember(l,"need_item_4",get_need_item_4,set_need_item_4,true);
		addMember(l,"need_wake_id",get_need_wake_id,set_need_wake_id,true);
		addMember(l,"need_wake_num",get_need_wake_num,set_need_wake_num,true);
		addMember(l,"host_wake_num",get_host_wake_num,set_host_wake_num,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"same_hero_num",get_same_hero_num,set_same_hero_num,true);
		addMember(l,"extra_property",get_extra_property,set_extra_property,true);
		addMember(l,"extra_property_value",get_extra_property_value,set_extra_property_value,true);
		addMember(l,"host_money_num",get_host_money_num,set_host_money_num,true);
		// Only TypeHeroWake is passed, with no parent type, so no base-type table is linked. The
		// constructor wrapper answers when Lua calls the type.
		createTypeMetatable(l,constructor, typeof(TypeHeroWake));
	}
}
