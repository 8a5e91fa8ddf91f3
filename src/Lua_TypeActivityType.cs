/*
 * Makes TypeActivityType records usable from Lua through SLua. reg fills a type table named
 * "TypeActivityType" with the Key method and six read-write instance properties, then builds its
 * metatable with constructor as the factory. Each callback reads its receiver from stack slot 1
 * and any argument from slot 2. It pushes true as a success flag before its results and returns
 * how many values it pushed. Exceptions are caught and handed to LuaObject.error rather than left
 * to unwind into native code.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityType : LuaObject
{
	public Lua_TypeActivityType()
	{
	}

	/// <summary>
	/// Marks the method as a native callback so that ahead-of-time compiled builds can pass it to
	/// the Lua runtime as a function pointer; every entry point below carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// No stack slot is read, so any arguments given to the Lua constructor call are
			// ignored.
			TypeActivityType o = new TypeActivityType();
			// The true pushed first is the success flag; the returned 2 counts it together with
			// the new object.
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			// Whatever LuaObject.error returns becomes the result count, so a failure is reported
			// on the Lua side instead of the exception escaping the native call.
			return LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l)
	{
		try
		{
			// checkSelf takes the receiver from slot 1, the value before the colon in a call like
			// rec:Key(); if that slot holds another type, the cast throws and the catch below
			// reports it.
			TypeActivityType self = (TypeActivityType)checkSelf(l);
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
			TypeActivityType self = (TypeActivityType)checkSelf(l);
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
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			System.Int32 v;
			// Slot 1 is the receiver and slot 2 the new value. checkType throws if the value does
			// not convert to Int32, and because that happens before the assignment the field keeps
			// its old value.
			LuaObject.checkType(l, 2, out v);
			self.id = v;
			LuaObject.pushValue(l, true);
			// Setters push only the flag, hence a count of 1.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.name);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			System.String v;
			LuaObject.checkType(l, 2, out v);
			self.name = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gotos(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.gotos);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gotos(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			System.Int32 v;
			LuaObject.checkType(l, 2, out v);
			self.gotos = v;
			LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_iconID(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.iconID);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_iconID(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			System.Int32 v;
			LuaObject.checkType(l, 2, out v);
			self.iconID = v;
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
			TypeActivityType self = (TypeActivityType)checkSelf(l);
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
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			System.String v;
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
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_excl(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, self.excl);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_excl(System.IntPtr l)
	{
		try
		{
			TypeActivityType self = (TypeActivityType)checkSelf(l);
			System.String v;
			LuaObject.checkType(l, 2, out v);
			self.excl = v;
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
		// Opens the table that collects the members; the addMember calls that follow write into
		// it, so this must come before them.
		LuaObject.getTypeTable(l, "TypeActivityType");
		// With no name given, the method is exposed under its C# name, Key.
		LuaObject.addMember(l, new LuaCSFunction(Key));
		// The getter, the setter and true make id a readable, writable instance property; the next
		// five lines do the same for the other fields.
		LuaObject.addMember(l, "id", get_id, set_id, true);
		LuaObject.addMember(l, "name", get_name, set_name, true);
		LuaObject.addMember(l, "gotos", get_gotos, set_gotos, true);
		LuaObject.addMember(l, "iconID", get_iconID, set_iconID, true);
		LuaObject.addMember(l, "desc", get_desc, set_desc, true);
		LuaObject.addMember(l, "excl", get_excl, set_excl, true);
		// Must run last: it turns the collected table into the type's metatable and makes
		// constructor the function Lua calls to create a TypeActivityType.
		LuaObject.createTypeMetatable(l, constructor, typeof(TypeActivityType));
	}
}
