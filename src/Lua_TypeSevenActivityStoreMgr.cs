/// <summary>
/// Exposes TypeSevenActivityStoreMgr to Lua scripts through SLua. Each static callback reads its
/// receiver and arguments off the Lua stack and forwards them to the matching C# member. It then
/// pushes a success flag followed by the result. Scripts can reach these callbacks only after reg
/// has built the type table for a Lua state, and that table names
/// TableManager&lt;int,TypeSevenActivityStore&gt; as the base type. Exceptions raised during a call
/// are handed back to Lua through LuaObject.error.
/// </summary>
public class Lua_TypeSevenActivityStoreMgr : SLua.LuaObject
{
	public Lua_TypeSevenActivityStoreMgr()
	{
	}

	/// <summary>
	/// The attribute lets Lua invoke this as a native function pointer. The two pushed values, true
	/// and then the new instance, match the returned count of 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			TypeSevenActivityStoreMgr o = new TypeSevenActivityStoreMgr();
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
	static public int MakeKey(System.IntPtr l)
	{
		try
		{
			// Stack index 1 holds the receiver and index 2 the record whose key is computed.
			// Anything thrown while reading either one lands in the catch below.
			TypeSevenActivityStoreMgr self = (TypeSevenActivityStoreMgr)SLua.LuaObject.checkSelf(l);
			TypeSevenActivityStore a1;
			SLua.LuaObject.checkType<TypeSevenActivityStore>(l, 2, out a1);
			System.Int32 ret = self.MakeKey(a1);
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
	static public int indexRead(System.IntPtr l)
	{
		try
		{
			TypeSevenActivityStoreMgr self = (TypeSevenActivityStoreMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret = self.indexRead();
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
	static public int TablePath(System.IntPtr l)
	{
		try
		{
			TypeSevenActivityStoreMgr self = (TypeSevenActivityStoreMgr)SLua.LuaObject.checkSelf(l);
			System.String ret = self.TablePath();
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
	static public int GetItemAt(System.IntPtr l)
	{
		try
		{
			TypeSevenActivityStoreMgr self = (TypeSevenActivityStoreMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			TypeSevenActivityStore ret = self.GetItemAt(a1);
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
	static public int get_It(System.IntPtr l)
	{
		try
		{
			// No receiver is read here, because It is taken from the type
			// TypeSevenActivityStoreMgr itself.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, TypeSevenActivityStoreMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeSevenActivityStoreMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
		// The null setter makes It read-only from Lua, and the false flag registers it as a static
		// member rather than an instance member.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// The constructor callback becomes the Lua-side constructor. Naming
		// TableManager<int,TypeSevenActivityStore> links this type table to that type's bindings
		// as its base.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSevenActivityStoreMgr), typeof(TableManager<int,TypeSevenActivityStore>));
	}
}
