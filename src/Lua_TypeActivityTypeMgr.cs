/*
 * Exposes the TypeActivityTypeMgr table manager to Lua. reg registers MakeKey, indexRead,
 * TablePath and GetItemAt as instance methods, adds a static read-only It property, and declares
 * TableManager<int, TypeActivityType> as the parent type of its metatable. Each callback forwards
 * to the manager and pushes true followed by the result.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityTypeMgr : LuaObject
{
	public Lua_TypeActivityTypeMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// Builds a new manager with new, while the It property below returns whatever
			// TypeActivityTypeMgr.It currently holds.
			TypeActivityTypeMgr o = new TypeActivityTypeMgr();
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
	static public int MakeKey(System.IntPtr l)
	{
		try
		{
			TypeActivityTypeMgr self = (TypeActivityTypeMgr)checkSelf(l);
			TypeActivityType a1;
			// The generic checkType requires slot 2 to hold a TypeActivityType and throws
			// otherwise, so MakeKey never runs with a wrong argument type.
			LuaObject.checkType<TypeActivityType>(l, 2, out a1);
			System.Int32 o = self.MakeKey(a1);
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
	static public int indexRead(System.IntPtr l)
	{
		try
		{
			TypeActivityTypeMgr self = (TypeActivityTypeMgr)checkSelf(l);
			System.Int32 o = self.indexRead();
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
	static public int TablePath(System.IntPtr l)
	{
		try
		{
			TypeActivityTypeMgr self = (TypeActivityTypeMgr)checkSelf(l);
			System.String o = self.TablePath();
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
	static public int GetItemAt(System.IntPtr l)
	{
		try
		{
			TypeActivityTypeMgr self = (TypeActivityTypeMgr)checkSelf(l);
			System.Int32 a1;
			LuaObject.checkType(l, 2, out a1);
			// The Int32 from slot 2 is passed on unchanged, and the single record returned is
			// pushed as it is.
			TypeActivityType o = self.GetItemAt(a1);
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
	static public int get_It(System.IntPtr l)
	{
		try
		{
			// This is a static property, so no receiver is checked and no stack slot is read.
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, TypeActivityTypeMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "TypeActivityTypeMgr");
		LuaObject.addMember(l, new LuaCSFunction(MakeKey));
		LuaObject.addMember(l, new LuaCSFunction(indexRead));
		LuaObject.addMember(l, new LuaCSFunction(TablePath));
		LuaObject.addMember(l, new LuaCSFunction(GetItemAt));
		// A null setter and false register It as a static, read-only property.
		LuaObject.addMember(l, "It", get_It, null, false);
		// The extra type links this metatable to the one for TableManager<int, TypeActivityType>
		// as its base.
		LuaObject.createTypeMetatable(l, constructor, typeof(TypeActivityTypeMgr), typeof(TableManager<System.Int32, TypeActivityType>));
	}
}
