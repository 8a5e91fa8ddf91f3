/*
 * Exposes TypeGemRefineCostMgr to Lua in the same SLua pattern. Each method callback takes the
 * manager from argument 1, calls the matching C# method, and pushes true plus its result. The
 * static It value is published as a read-only property, and reg passes TableManager<int,
 * TypeGemRefineCost> to createTypeMetatable as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGemRefineCostMgr : LuaObject
{
	public Lua_TypeGemRefineCostMgr()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr o = new TypeGemRefineCostMgr();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Reads a TypeGemRefineCost from argument 2 and returns the int key the manager computes for
	/// it. A wrong argument type makes checkType throw, and that exception is routed to error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			TypeGemRefineCost a2;
			checkType<TypeGemRefineCost>(l, 2, out a2);
			int ret = self.MakeKey(a2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			int ret = self.indexRead();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			string ret = self.TablePath();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(System.IntPtr l)
	{
		try
		{
			TypeGemRefineCostMgr self = (TypeGemRefineCostMgr)checkSelf(l);
			// The whole array is pushed as a single Lua value after the true flag.
			TypeGemRefineCost[] ret = self.GetData();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Reads the static TypeGemRefineCostMgr.It, so no self is checked. Because its setter is
	/// registered as null, Lua can read It but not assign it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, TypeGemRefineCostMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l, "TypeGemRefineCostMgr");
		addMember(l, MakeKey);
		addMember(l, indexRead);
		addMember(l, TablePath);
		addMember(l, GetData);
		addMember(l, "It", get_It, null, false);
		// The extra type argument names TableManager<int, TypeGemRefineCost> as the parent type of
		// the manager's Lua metatable.
		createTypeMetatable(l, constructor, typeof(TypeGemRefineCostMgr), typeof(TableManager<int, TypeGemRefineCost>));
	}
}
