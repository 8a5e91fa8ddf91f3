/// <summary>
/// Binds TypeSgwsChaperAttr records to Lua through SLua. Scripts get a constructor, the Key method,
/// and read-write properties for attrid, value, coststar, icon, desc and id. Each getter pushes
/// true and the field's current value. Each setter converts stack index 2 to the field's type,
/// assigns it, and pushes only true. All callbacks return exceptions to Lua as errors through
/// LuaObject.error, and reg ties each getter/setter pair to its property name.
/// </summary>
public class Lua_TypeSgwsChaperAttr : SLua.LuaObject
{
	public Lua_TypeSgwsChaperAttr()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// Each constructor call from Lua creates a separate instance, which is returned after
			// the success flag.
			TypeSgwsChaperAttr o = new TypeSgwsChaperAttr();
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
	static public int Key(System.IntPtr l)
	{
		try
		{
			// Key takes no arguments, so only the receiver at stack index 1 is read.
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret = self.Key();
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
	static public int get_attrid(System.IntPtr l)
	{
		try
		{
			// The getter reads the field at call time, so Lua sees the current value, including
			// values written from C#.
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.attrid);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_attrid(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The new value sits at stack index 2, right after the receiver, and is read as Int32
			// before it is assigned.
			SLua.LuaObject.checkType(l, 2, out v);
			self.attrid = v;
			SLua.LuaObject.pushValue(l, true);
			// Setters push only the success flag and return 1, because an assignment gives nothing
			// back to Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_value(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.value);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_value(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// The value is assigned directly, with no range or sign check in this binding; a
			// script writing -5 stores -5.
			self.value = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_coststar(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.coststar);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_coststar(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// coststar uses the same Int32 read-and-assign step as attrid and value.
			SLua.LuaObject.checkType(l, 2, out v);
			self.coststar = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_icon(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.icon);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_icon(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			string v;
			// icon and desc are read as strings rather than Int32, to match their field type.
			SLua.LuaObject.checkType(l, 2, out v);
			self.icon = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.desc);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.desc = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try
		{
			// id is pushed like the other fields; reading it does not call Key.
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.id);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try
		{
			TypeSgwsChaperAttr self = (TypeSgwsChaperAttr)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeSgwsChaperAttr");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Each property pairs its getter and setter. The true flag marks it as an instance member,
		// resolved through checkSelf on the receiver.
		SLua.LuaObject.addMember(l, "attrid", new LuaInterface.LuaCSFunction(get_attrid), new LuaInterface.LuaCSFunction(set_attrid), true);
		SLua.LuaObject.addMember(l, "value", new LuaInterface.LuaCSFunction(get_value), new LuaInterface.LuaCSFunction(set_value), true);
		SLua.LuaObject.addMember(l, "coststar", new LuaInterface.LuaCSFunction(get_coststar), new LuaInterface.LuaCSFunction(set_coststar), true);
		SLua.LuaObject.addMember(l, "icon", new LuaInterface.LuaCSFunction(get_icon), new LuaInterface.LuaCSFunction(set_icon), true);
		SLua.LuaObject.addMember(l, "desc", new LuaInterface.LuaCSFunction(get_desc), new LuaInterface.LuaCSFunction(set_desc), true);
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		// Unlike the manager bindings, no base type is passed here, so this metatable links to no
		// other bound type.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeSgwsChaperAttr));
	}
}
