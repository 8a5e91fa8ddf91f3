/*
 * Exposes the TypeActivityweekAwardMgr table manager to Lua. reg registers MakeKey, indexRead,
 * TablePath and GetItemAt as instance methods, adds It as a static read-only property, and gives
 * the metatable TableManager<int, TypeActivityweekAward> as its parent type. Unlike the
 * TypeActivityTypeMgr binding, GetItemAt here yields an array of records rather than one.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityweekAwardMgr : LuaObject
{
	public Lua_TypeActivityweekAwardMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			TypeActivityweekAwardMgr o = new TypeActivityweekAwardMgr();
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
			TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
			TypeActivityweekAward a1;
			// Slot 2 must hold a TypeActivityweekAward; checkType<T> throws before MakeKey is
			// called if it does not.
			LuaObject.checkType<TypeActivityweekAward>(l, 2, out a1);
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
			TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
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
			TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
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
			TypeActivityweekAwardMgr self = (TypeActivityweekAwardMgr)checkSelf(l);
			System.Int32 a1;
			LuaObject.checkType(l, 2, out a1);
			// The whole array is pushed as a single Lua value after the flag, so the call returns
			// 2 whatever the array's length.
			TypeActivityweekAward[] o = self.GetItemAt(a1);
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
			// No receiver is read; the current value of the static It is pushed.
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, TypeActivityweekAwardMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaObject.error(l, e);
		}
	}
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "TypeActivityweekAwardMgr");
		LuaObject.addMember(l, new LuaCSFunction(MakeKey));
		LuaObject.addMember(l, new LuaCSFunction(indexRead));
		LuaObject.addMember(l, new LuaCSFunction(TablePath));
		LuaObject.addMember(l, new LuaCSFunction(GetItemAt));
		// A null setter with false makes It static and read-only, so there is no setter for Lua to
		// call when assigning to it.
		LuaObject.addMember(l, "It", get_It, null, false);
		// The trailing type links this metatable to TableManager<int, TypeActivityweekAward> as
		// its base.
		LuaObject.createTypeMetatable(l, constructor, typeof(TypeActivityweekAwardMgr), typeof(TableManager<System.Int32, TypeActivityweekAward>));
	}
}
