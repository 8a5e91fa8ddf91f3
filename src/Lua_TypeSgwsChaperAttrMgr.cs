/// <summary>
/// Exposes TypeSgwsChaperAttrMgr to Lua through SLua, using the same pattern as the other manager
/// binding. Each callback reads the receiver and arguments, calls the C# member, pushes true and
/// the result, and maps exceptions to Lua errors. Alongside MakeKey, indexRead, TablePath and
/// GetItemAt, it adds GetItemData, which returns an array of TypeSgwsChaperAttr records to Lua. reg
/// binds these callbacks, exposes the static It as read-only, and names
/// TableManager&lt;int,TypeSgwsChaperAttr&gt; as the base type.
/// </summary>
public class Lua_TypeSgwsChaperAttrMgr : SLua.LuaObject
{
	public Lua_TypeSgwsChaperAttrMgr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttrMgr o = new TypeSgwsChaperAttrMgr();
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
			TypeSgwsChaperAttrMgr self = (TypeSgwsChaperAttrMgr)SLua.LuaObject.checkSelf(l);
			TypeSgwsChaperAttr a1;
			// The record must arrive at stack index 2. MakeKey's Int32 result is pushed back after
			// the flag.
			SLua.LuaObject.checkType<TypeSgwsChaperAttr>(l, 2, out a1);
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
			TypeSgwsChaperAttrMgr self = (TypeSgwsChaperAttrMgr)SLua.LuaObject.checkSelf(l);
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
			TypeSgwsChaperAttrMgr self = (TypeSgwsChaperAttrMgr)SLua.LuaObject.checkSelf(l);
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
	static public int GetItemData(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttrMgr self = (TypeSgwsChaperAttrMgr)SLua.LuaObject.checkSelf(l);
			TypeSgwsChaperAttr[] ret = self.GetItemData();
			SLua.LuaObject.pushValue(l, true);
			// The cast to System.Array selects pushValue's array overload, so the whole array
			// reaches Lua as a single value after the flag.
			SLua.LuaObject.pushValue(l, (System.Array)ret);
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
			TypeSgwsChaperAttrMgr self = (TypeSgwsChaperAttrMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The Int32 at index 2 is passed unchanged to GetItemAt; any bounds handling is left
			// to that method.
			SLua.LuaObject.checkType(l, 2, out a1);
			TypeSgwsChaperAttr ret = self.GetItemAt(a1);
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
			SLua.LuaObject.pushValue(l, true);
			// It is read through the type name, so this getter needs no receiver on the stack.
			SLua.LuaObject.pushValue(l, TypeSgwsChaperAttrMgr.It);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeSgwsChaperAttrMgr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemData));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(GetItemAt));
		// It is registered with no setter and a false instance flag, which makes it a read-only
		// static property in Lua.
		SLua.LuaObject.addMember(l, "It", new LuaInterface.LuaCSFunction(get_It), null, false);
		// The constructor callback and the TableManager<int,TypeSgwsChaperAttr> base type are
		// attached when the metatable is created from the type table filled above.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSgwsChaperAttrMgr), typeof(TableManager<int,TypeSgwsChaperAttr>));
	}
}
