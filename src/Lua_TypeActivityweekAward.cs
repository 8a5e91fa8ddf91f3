/*
 * Gives Lua scripts access to TypeActivityweekAward records through SLua. reg builds a
 * "TypeActivityweekAward" type table holding the Key method and seven read-write instance
 * properties. Six are Int32 fields (id, award_type, award, is_select, login_day, recharge) and
 * desc is a string; constructor is then made the factory. Getters push true and the field value
 * and return 2. Setters convert slot 2, assign the value, push true and return 1. Any exception
 * goes to LuaObject.error.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Has no fields; each callback works only on the Lua state pointer it receives and the object
/// found on that stack.
/// </summary>
public class Lua_TypeActivityweekAward : LuaObject
{
	public Lua_TypeActivityweekAward()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// Uses the parameterless constructor and reads no argument, so fields are filled in
			// afterwards through the property setters.
			TypeActivityweekAward o = new TypeActivityweekAward();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			// A failure while constructing is reported through LuaObject.error, whose return value
			// is the count handed back to Lua.
			return LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l)
	{
		try
		{
			// Key is called on the receiver from slot 1, and its int result goes back to Lua as a
			// number after the true flag.
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			int o = self.Key();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.id);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.Int32 v;
			// checkType reads slot 2 as an Int32 and throws when the Lua value does not convert.
			// The throw comes before the assignment, so a failed set leaves id as it was.
			LuaObject.checkType(l, 2, out v);
			self.id = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award_type(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.award_type);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award_type(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.Int32 v;
			LuaObject.checkType(l, 2, out v);
			self.award_type = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.award);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.Int32 v;
			LuaObject.checkType(l, 2, out v);
			self.award = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_is_select(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			// is_select is an Int32, so Lua receives a number here, not a boolean; in a Lua
			// condition both 0 and 1 count as true.
			LuaObject.pushValue(l, self.is_select);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_is_select(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.Int32 v;
			// The value for is_select is read as an Int32, not as a boolean, so Lua must pass a
			// number.
			LuaObject.checkType(l, 2, out v);
			self.is_select = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_login_day(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.login_day);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_login_day(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.Int32 v;
			LuaObject.checkType(l, 2, out v);
			self.login_day = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_recharge(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.recharge);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_recharge(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.Int32 v;
			LuaObject.checkType(l, 2, out v);
			self.recharge = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.desc);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAward self = (TypeActivityweekAward)checkSelf(l);
			System.String v;
			// desc is the one string property; slot 2 is read as System.String.
			LuaObject.checkType(l, 2, out v);
			self.desc = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	static public void reg(IntPtr l)
	{
		// Starts the member table for this type; every addMember call must follow it and come
		// before createTypeMetatable.
		LuaObject.getTypeTable(l, "TypeActivityweekAward");
		LuaObject.addMember(l, new LuaCSFunction(Key));
		// Each named registration pairs a getter and a setter with true for an instance property,
		// so Lua reads and writes rec.id as a plain field.
		LuaObject.addMember(l, "id", get_id, set_id, true);
		LuaObject.addMember(l, "award_type", get_award_type, set_award_type, true);
		LuaObject.addMember(l, "award", get_award, set_award, true);
		LuaObject.addMember(l, "is_select", get_is_select, set_is_select, true);
		LuaObject.addMember(l, "login_day", get_login_day, set_login_day, true);
		LuaObject.addMember(l, "recharge", get_recharge, set_recharge, true);
		LuaObject.addMember(l, "desc", get_desc, set_desc, true);
		// Last step: it seals the table into the metatable and binds constructor as what Lua calls
		// to create a TypeActivityweekAward; no parent type is given here.
		LuaObject.createTypeMetatable(l, constructor, typeof(TypeActivityweekAward));
	}
}
