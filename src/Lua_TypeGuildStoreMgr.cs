/*
 * Exposes TypeGuildStoreMgr to Lua through SLua: a constructor, MakeKey, indexRead, TablePath,
 * GetData, and the static It property. Each callback pushes a true status flag before its result
 * and routes exceptions to LuaObject.error. reg registers the type with TableManager<int,
 * TypeGuildStore> as its parent type.
 */
using System;
public class Lua_TypeGuildStoreMgr : SLua.LuaObject
{
	public Lua_TypeGuildStoreMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			TypeGuildStoreMgr o = new TypeGuildStoreMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(System.IntPtr l)
	{
		try
		{
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)SLua.LuaObject.checkSelf(l);
			TypeGuildStore a1;
			// The argument in slot 2 must convert to a TypeGuildStore, such as one made by that
			// type's Lua constructor. MakeKey's int result is pushed after the flag.
			SLua.LuaObject.checkType<TypeGuildStore>(l, 2, out a1);
			int ret = self.MakeKey(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(System.IntPtr l)
	{
		try
		{
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)SLua.LuaObject.checkSelf(l);
			int ret = self.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(System.IntPtr l)
	{
		try
		{
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)SLua.LuaObject.checkSelf(l);
			string ret = self.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l)
	{
		try
		{
			TypeGuildStoreMgr self = (TypeGuildStoreMgr)SLua.LuaObject.checkSelf(l);
			// The whole TypeGuildStore array is pushed as a single Lua value after the flag.
			TypeGuildStore[] ret = self.GetData();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// There is no checkSelf here: It is static, so the callback reads nothing from the stack and
	/// pushes TypeGuildStoreMgr.It directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(System.IntPtr l)
	{
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeGuildStoreMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeGuildStoreMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetData));
		// The null setter makes It read-only from Lua, and false registers it as a static member
		// rather than a per-instance one.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// Naming TableManager<int, TypeGuildStore> as the parent links this type's Lua metatable
		// to that type's registration.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildStoreMgr), typeof(TableManager<int, TypeGuildStore>));
	}
}
