/*
 * Exposes TypeShenBin to Lua through SLua: a constructor, the Key method, and eight fields with
 * getter and setter callbacks. Six of the fields are ints, and name and desc are strings. Every
 * callback pushes true first, then any result, and returns the number of values pushed. Each body
 * runs inside a try block, so any exception becomes the count from error. reg fills the type table
 * with these callbacks and then builds the metatable for TypeShenBin.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;

public class Lua_TypeShenBin : LuaObject
{
	/// <summary>
	/// Marked so native Lua code can call it back on AOT-compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// The object is built with no arguments read from the stack.
			TypeShenBin o = new TypeShenBin();
			Lua_TypeShenBin.pushValue(l, true);
			Lua_TypeShenBin.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			// error's return value is passed back to Lua as the result count.
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Key(IntPtr l)
	{
		int result;
		try
		{
			// Slot 1 must hold a TypeShenBin; any other value makes the cast throw, and the catch
			// handles it.
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			// Forwards whatever TypeShenBin.Key returns, followed by the success flag for a count
			// of 2.
			int value = typeShenBin.Key();
			Lua_TypeShenBin.pushValue(l, true);
			Lua_TypeShenBin.pushValue(l, value);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes id after true; an id of 3 reaches Lua as true, 3.
			Lua_TypeShenBin.pushValue(l, typeShenBin.id);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			int id;
			// Reads the new id from slot 2; a conversion that throws skips the assignment below
			// and leaves id unchanged.
			Lua_TypeShenBin.checkType(l, 2, out id);
			typeShenBin.id = id;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_name(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// name is pushed as a string through the same pushValue helper used for ints.
			Lua_TypeShenBin.pushValue(l, typeShenBin.name);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_name(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			string name;
			// Uses the string overload of checkType, so the value in slot 2 is read as a string,
			// not an int.
			Lua_TypeShenBin.checkType(l, 2, out name);
			typeShenBin.name = name;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_pos(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes pos exactly as stored.
			Lua_TypeShenBin.pushValue(l, typeShenBin.pos);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_pos(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			int pos;
			// Stores pos without any range check, so zero or a negative value is kept as given.
			Lua_TypeShenBin.checkType(l, 2, out pos);
			typeShenBin.pos = pos;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_level(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes level after the success flag.
			Lua_TypeShenBin.pushValue(l, typeShenBin.level);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_level(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			int level;
			Lua_TypeShenBin.checkType(l, 2, out level);
			// The object is updated in place, so every Lua reference to it sees the new level.
			typeShenBin.level = level;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_desc(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes desc, the second string field.
			Lua_TypeShenBin.pushValue(l, typeShenBin.desc);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_desc(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			string desc;
			// Reads the new desc through the string overload, as set_name does.
			Lua_TypeShenBin.checkType(l, 2, out desc);
			typeShenBin.desc = desc;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_p_id(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes p_id as stored.
			Lua_TypeShenBin.pushValue(l, typeShenBin.p_id);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_p_id(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			int p_id;
			Lua_TypeShenBin.checkType(l, 2, out p_id);
			// Stores the int from slot 2 unchanged.
			typeShenBin.p_id = p_id;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_p_value(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes p_value after true, for two values.
			Lua_TypeShenBin.pushValue(l, typeShenBin.p_value);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_p_value(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			int p_value;
			Lua_TypeShenBin.checkType(l, 2, out p_value);
			// No check ties p_value to p_id; each is set on its own.
			typeShenBin.p_value = p_value;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_skill_id(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			Lua_TypeShenBin.pushValue(l, true);
			// Pushes skill_id as stored.
			Lua_TypeShenBin.pushValue(l, typeShenBin.skill_id);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_skill_id(IntPtr l)
	{
		int result;
		try
		{
			TypeShenBin typeShenBin = (TypeShenBin)Lua_TypeShenBin.checkSelf(l);
			int skill_id;
			Lua_TypeShenBin.checkType(l, 2, out skill_id);
			// Stores skill_id unchanged; only the success flag is returned, so the count is 1.
			typeShenBin.skill_id = skill_id;
			Lua_TypeShenBin.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeShenBin.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Registers everything above with the given Lua state; callbacks not listed here cannot be
	/// reached from Lua.
	/// </summary>
	public static void reg(IntPtr l)
	{
		Lua_TypeShenBin.getTypeTable(l, "TypeShenBin");
		// Registered under the delegate's method name, so Lua calls it as Key.
		Lua_TypeShenBin.addMember(l, new LuaCSFunction(Lua_TypeShenBin.Key));
		// Each field gets its getter and setter pair, and the final true matches callbacks that
		// read an instance from slot 1.
		Lua_TypeShenBin.addMember(l, "id", new LuaCSFunction(Lua_TypeShenBin.get_id), new LuaCSFunction(Lua_TypeShenBin.set_id), true);
		Lua_TypeShenBin.addMember(l, "name", new LuaCSFunction(Lua_TypeShenBin.get_name), new LuaCSFunction(Lua_TypeShenBin.set_name), true);
		Lua_TypeShenBin.addMember(l, "pos", new LuaCSFunction(Lua_TypeShenBin.get_pos), new LuaCSFunction(Lua_TypeShenBin.set_pos), true);
		Lua_TypeShenBin.addMember(l, "level", new LuaCSFunction(Lua_TypeShenBin.get_level), new LuaCSFunction(Lua_TypeShenBin.set_level), true);
		Lua_TypeShenBin.addMember(l, "desc", new LuaCSFunction(Lua_TypeShenBin.get_desc), new LuaCSFunction(Lua_TypeShenBin.set_desc), true);
		Lua_TypeShenBin.addMember(l, "p_id", new LuaCSFunction(Lua_TypeShenBin.get_p_id), new LuaCSFunction(Lua_TypeShenBin.set_p_id), true);
		Lua_TypeShenBin.addMember(l, "p_value", new LuaCSFunction(Lua_TypeShenBin.get_p_value), new LuaCSFunction(Lua_TypeShenBin.set_p_value), true);
		Lua_TypeShenBin.addMember(l, "skill_id", new LuaCSFunction(Lua_TypeShenBin.get_skill_id), new LuaCSFunction(Lua_TypeShenBin.set_skill_id), true);
		// Runs after every addMember call, so it completes the filled table and binds it, with the
		// constructor, to TypeShenBin.
		Lua_TypeShenBin.createTypeMetatable(l, new LuaCSFunction(Lua_TypeShenBin.constructor), typeof(TypeShenBin));
	}
}
