/// <summary>
/// Exposes UIScrollViewEx to Lua through SLua. Each static wrapper takes the instance and arguments
/// off the Lua stack, calls the matching C# member, and pushes a leading true and then any result,
/// returning how many values it pushed. Any exception is turned into a Lua error by error. reg
/// opens the type table, attaches the wrappers and property accessors, and only then builds the
/// metatable, with UIScrollView as the parent type.
/// </summary>
public class Lua_UIScrollViewEx : SLua.LuaObject
{
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx o;
			o = new UIScrollViewEx();
			// The leading true is the success flag every wrapper here pushes first; the returned
			// count of 2 covers the flag plus the new object.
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
	public static int SetBoundSize(System.IntPtr l)
	{
		UIScrollViewEx self;
		UnityEngine.Vector2 a1;
		try
		{
			// Stack slot 1 holds the instance, so the method's own arguments start at slot 2.
			self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l, 2, out a1);
			self.SetBoundSize(a1);
			SLua.LuaObject.pushValue(l, true);
			// SetBoundSize returns nothing, so only the flag is pushed and the count is 1.
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int SetBoundCenter(System.IntPtr l)
	{
		UIScrollViewEx self;
		UnityEngine.Vector3 a1;
		try
		{
			self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l, 2, out a1);
			self.SetBoundCenter(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int RestrictWithinBounds(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			// The three booleans are read from slots 2, 3 and 4 in that order and passed by
			// position; a value that fails checkType at any slot throws and is reported by the
			// catch.
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Boolean a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.Boolean a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			System.Boolean ret = self.RestrictWithinBounds(a1, a2, a3);
			SLua.LuaObject.pushValue(l, true);
			// Two values go back to Lua: the success flag, then the boolean result of
			// RestrictWithinBounds.
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int MoveRelative(System.IntPtr l)
	{
		UIScrollViewEx self;
		UnityEngine.Vector3 a1;
		try
		{
			self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.checkType(l, 2, out a1);
			self.MoveRelative(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Press(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.Press(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cachedTransform(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.cachedTransform);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_bounds(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The cast to object makes the compiler choose the object overload of pushValue for
			// the bounds value.
			SLua.LuaObject.pushValue(l, (object)self.bounds);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_RestrictWithinBoundsCallback(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			UIScrollViewEx.RestrictWithinBoundsDelegate v;
			// op tells how Lua assigned the callback: 0 replaces it with v, 1 adds v to the
			// invocation list, and 2 removes v; any other value leaves the callback unchanged but
			// still reports success.
			int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
			if (op == 0) self.RestrictWithinBoundsCallback = v;
			else if (op == 1) self.RestrictWithinBoundsCallback += v;
			else if (op == 2) self.RestrictWithinBoundsCallback -= v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_MoveRelativeCallback(System.IntPtr l)
	{
		try
		{
			UIScrollViewEx self = (UIScrollViewEx)SLua.LuaObject.checkSelf(l);
			UIScrollViewEx.MoveRelativeDelegate v;
			int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
			// Same op scheme as the RestrictWithinBounds callback setter, applied to
			// MoveRelativeCallback.
			if (op == 0) self.MoveRelativeCallback = v;
			else if (op == 1) self.MoveRelativeCallback += v;
			else if (op == 2) self.MoveRelativeCallback -= v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "UIScrollViewEx");
		SLua.LuaObject.addMember(l, SetBoundSize);
		SLua.LuaObject.addMember(l, SetBoundCenter);
		SLua.LuaObject.addMember(l, RestrictWithinBounds);
		SLua.LuaObject.addMember(l, MoveRelative);
		SLua.LuaObject.addMember(l, Press);
		// A getter with a null setter makes cachedTransform and bounds read-only from Lua; the two
		// callback entries are the reverse, with a setter and no getter, so Lua can assign them
		// but not read them.
		SLua.LuaObject.addMember(l, "cachedTransform", get_cachedTransform, null, true);
		SLua.LuaObject.addMember(l, "bounds", get_bounds, null, true);
		SLua.LuaObject.addMember(l, "RestrictWithinBoundsCallback", null, set_RestrictWithinBoundsCallback, true);
		SLua.LuaObject.addMember(l, "MoveRelativeCallback", null, set_MoveRelativeCallback, true);
		// constructor becomes the Lua-side creator for the type, and UIScrollView is passed as the
		// parent type of this metatable.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(UIScrollViewEx), typeof(UIScrollView));
	}
}
