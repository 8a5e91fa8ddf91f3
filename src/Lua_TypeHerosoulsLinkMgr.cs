/*
 * Exposes TypeHerosoulsLinkMgr to Lua. Each instance wrapper checks the receiver, pushes a true
 * flag and one result, and returns 2. MakeKey and GetItemAt read an argument from slot 2,
 * indexRead and TablePath take none, and It is a static, read-only property. reg also names
 * TableManager<int, TypeHerosoulsLink> as the base type.
 */
using System;

public class Lua_TypeHerosoulsLinkMgr : SLua.LuaObject
{
	public Lua_TypeHerosoulsLinkMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr o = new TypeHerosoulsLinkMgr();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MakeKey(IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			TypeHerosoulsLink a0;
			// The generic checkType reads slot 2 as a TypeHerosoulsLink object, such as one built
			// by that type's Lua constructor or returned by GetItemAt.
			SLua.LuaObject.checkType<TypeHerosoulsLink>(l, 2, out a0);
			int o = self.MakeKey(a0);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int indexRead(IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			int o = self.indexRead();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int TablePath(IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			string o = self.TablePath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetItemAt(IntPtr l)
	{
		try
		{
			TypeHerosoulsLinkMgr self = (TypeHerosoulsLinkMgr)SLua.LuaObject.checkSelf(l);
			int a0;
			// The index from slot 2 is passed on as is, with no bounds check here. An out-of-range
			// index is left to GetItemAt, and any exception it throws reaches Lua through error.
			SLua.LuaObject.checkType(l, 2, out a0);
			TypeHerosoulsLink o = self.GetItemAt(a0);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Reads the static It, so no receiver is checked and no instance is needed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_It(IntPtr l)
	{
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeHerosoulsLinkMgr.It);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeHerosoulsLinkMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
		// A null setter together with false makes It a read-only static member.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// The third argument names the C# base type for this Lua type, so members inherited from
		// TableManager are not wrapped in this class.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeHerosoulsLinkMgr), typeof(TableManager<int, TypeHerosoulsLink>));
	}
}
