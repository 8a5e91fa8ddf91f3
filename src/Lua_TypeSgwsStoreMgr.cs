/*
 * Exposes TypeSgwsStoreMgr to Lua: a constructor, four instance methods, and a read-only static
 * It. It uses the same true-then-results stack protocol as the other wrappers. reg links the type
 * to TableManager<int, TypeSgwsStore> as its parent.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;

public class Lua_TypeSgwsStoreMgr : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStoreMgr o = new TypeSgwsStoreMgr();
			Lua_TypeSgwsStoreMgr.pushValue(l, true);
			Lua_TypeSgwsStoreMgr.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStoreMgr.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MakeKey(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStoreMgr typeSgwsStoreMgr = (TypeSgwsStoreMgr)Lua_TypeSgwsStoreMgr.checkSelf(l);
			TypeSgwsStore data;
			// The generic checkType converts slot 2 into a TypeSgwsStore; any other value makes it
			// fail, and the catch reports that.
			Lua_TypeSgwsStoreMgr.checkType<TypeSgwsStore>(l, 2, out data);
			int i = typeSgwsStoreMgr.MakeKey(data);
			Lua_TypeSgwsStoreMgr.pushValue(l, true);
			Lua_TypeSgwsStoreMgr.pushValue(l, i);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStoreMgr.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int indexRead(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStoreMgr typeSgwsStoreMgr = (TypeSgwsStoreMgr)Lua_TypeSgwsStoreMgr.checkSelf(l);
			int i = typeSgwsStoreMgr.indexRead();
			Lua_TypeSgwsStoreMgr.pushValue(l, true);
			Lua_TypeSgwsStoreMgr.pushValue(l, i);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStoreMgr.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int TablePath(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStoreMgr typeSgwsStoreMgr = (TypeSgwsStoreMgr)Lua_TypeSgwsStoreMgr.checkSelf(l);
			string d = typeSgwsStoreMgr.TablePath();
			Lua_TypeSgwsStoreMgr.pushValue(l, true);
			Lua_TypeSgwsStoreMgr.pushValue(l, d);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStoreMgr.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetData(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStoreMgr typeSgwsStoreMgr = (TypeSgwsStoreMgr)Lua_TypeSgwsStoreMgr.checkSelf(l);
			TypeSgwsStore[] d = typeSgwsStoreMgr.GetData();
			Lua_TypeSgwsStoreMgr.pushValue(l, true);
			// The cast to Array selects the pushValue overload for arrays rather than the one for
			// a single object.
			Lua_TypeSgwsStoreMgr.pushValue(l, (Array)d);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStoreMgr.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_It(IntPtr l)
	{
		int result;
		try
		{
			Lua_TypeSgwsStoreMgr.pushValue(l, true);
			// No checkSelf call is made, because It is read from the static TypeSgwsStoreMgr.It
			// and needs no receiver.
			Lua_TypeSgwsStoreMgr.pushValue(l, TypeSgwsStoreMgr.It);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStoreMgr.error(l, e);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		Lua_TypeSgwsStoreMgr.getTypeTable(l, "TypeSgwsStoreMgr");
		Lua_TypeSgwsStoreMgr.addMember(l, new LuaCSFunction(Lua_TypeSgwsStoreMgr.MakeKey));
		Lua_TypeSgwsStoreMgr.addMember(l, new LuaCSFunction(Lua_TypeSgwsStoreMgr.indexRead));
		Lua_TypeSgwsStoreMgr.addMember(l, new LuaCSFunction(Lua_TypeSgwsStoreMgr.TablePath));
		Lua_TypeSgwsStoreMgr.addMember(l, new LuaCSFunction(Lua_TypeSgwsStoreMgr.GetData));
		// A null setter together with false registers It as a static, get-only member.
		Lua_TypeSgwsStoreMgr.addMember(l, "It", new LuaCSFunction(Lua_TypeSgwsStoreMgr.get_It), null, false);
		// The extra type argument names TableManager<int, TypeSgwsStore> as the parent type of
		// TypeSgwsStoreMgr.
		Lua_TypeSgwsStoreMgr.createTypeMetatable(l, new LuaCSFunction(Lua_TypeSgwsStoreMgr.constructor), typeof(TypeSgwsStoreMgr), typeof(TableManager<int, TypeSgwsStore>));
	}
}
