/*
 * Exposes TypeGuildStore to Lua scripts through SLua: a constructor, the Key method, and
 * read/write access to twelve int fields. Every callback follows one protocol. checkSelf takes the
 * instance from stack slot 1, and any argument comes from slot 2. A true status flag is pushed
 * before any result, and the int returned tells Lua how many values were pushed. Exceptions are
 * caught and handed to LuaObject.error instead of escaping into the native caller. reg wires all
 * callbacks into the type's Lua table, and none of them is reachable from scripts until it has
 * run.
 */
using System;
/// <summary>
/// Every callback below is static and receives only the Lua state pointer, so the target object and
/// arguments are always read off the Lua stack rather than passed as C# parameters.
/// </summary>
public class Lua_TypeGuildStore : SLua.LuaObject
{
	public Lua_TypeGuildStore()
	{
	}

	/// <summary>
	/// Lua-side constructor. It takes no script arguments, builds a fresh TypeGuildStore, and
	/// returns two values: the status flag and the new object. The attribute lets the static method
	/// be marshalled as a native callback, which ahead-of-time compiled platforms need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		// The try/catch stops a C# exception from unwinding through the native Lua call; in the
		// catch, the result of LuaObject.error becomes the callback's return value instead.
		try
		{
			TypeGuildStore o = new TypeGuildStore();
			// The leading true marks success; the count of 2 returned below covers this flag plus
			// the object pushed after it.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Forwards to TypeGuildStore.Key and returns the flag plus its int result. Only slot 1 is
	/// read, so any extra Lua arguments are ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		try
		{
			// checkSelf takes the target object from stack slot 1, which a colon call such as
			// obj:Key() fills. If that object is not a TypeGuildStore, the cast throws and the
			// catch reports it.
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int ret = self.Key();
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
	/// Getter behind the Lua field id: reading obj.id pushes the flag and the current value, hence
	/// the return of 2. Every get_ callback below has this same shape for its own field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.id);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Setter behind obj.id = v. Lua passes the object in slot 1 and the new value in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			// If slot 2 cannot be converted to int, control leaves before the assignment, so id
			// keeps its old value.
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			SLua.LuaObject.pushValue(l, true);
			// Setters push only the success flag and no value, so they return 1 rather than 2.
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_type(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.type);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_type(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.type = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_subtype(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.subtype);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_subtype(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.subtype = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemid);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemnum(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemnum);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemnum(System.IntPtr l)
	{
		try
		{
			// Worked case: for obj.itemnum = 5, slot 1 holds obj and slot 2 holds 5. checkType
			// yields v = 5, itemnum becomes 5, and only then is the flag pushed.
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemnum = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_needlevel(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.needlevel);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_needlevel(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.needlevel = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// limit, like needlevel above, is stored and returned unchanged; the binding compares it with
	/// no other field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_limit(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.limit);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_limit(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.limit = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// The costmoneyid1/costmoneynum1 and costmoneyid2/costmoneynum2 pairs are bound as four
	/// independent int fields. Nothing in these callbacks links an id to its num, so each must be
	/// set separately from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_costmoneyid1(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.costmoneyid1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_costmoneyid1(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.costmoneyid1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_costmoneynum1(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.costmoneynum1);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_costmoneynum1(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.costmoneynum1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_costmoneyid2(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.costmoneyid2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_costmoneyid2(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.costmoneyid2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_costmoneynum2(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.costmoneynum2);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_costmoneynum2(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.costmoneynum2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// discount passes through as a plain int with no range check, so whatever a script stores is
	/// exactly what C# reads back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_discount(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.discount);
			return 2;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_discount(System.IntPtr l)
	{
		try
		{
			TypeGuildStore self = (TypeGuildStore)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.discount = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Builds the Lua type table for TypeGuildStore. getTypeTable must come first and
	/// createTypeMetatable last, because every addMember call writes into the table opened between
	/// them.
	/// </summary>
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeGuildStore");
		// Registered as a method under its delegate's name, so scripts call it as obj:Key().
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Each named member pairs a getter with a setter. The trailing true registers it as an
		// instance member, resolved against the object in slot 1.
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		SLua.LuaObject.addMember(l, "type", new LuaInterface.LuaCSFunction(get_type), new LuaInterface.LuaCSFunction(set_type), true);
		SLua.LuaObject.addMember(l, "subtype", new LuaInterface.LuaCSFunction(get_subtype), new LuaInterface.LuaCSFunction(set_subtype), true);
		SLua.LuaObject.addMember(l, "itemid", new LuaInterface.LuaCSFunction(get_itemid), new LuaInterface.LuaCSFunction(set_itemid), true);
		SLua.LuaObject.addMember(l, "itemnum", new LuaInterface.LuaCSFunction(get_itemnum), new LuaInterface.LuaCSFunction(set_itemnum), true);
		SLua.LuaObject.addMember(l, "needlevel", new LuaInterface.LuaCSFunction(get_needlevel), new LuaInterface.LuaCSFunction(set_needlevel), true);
		SLua.LuaObject.addMember(l, "limit", new LuaInterface.LuaCSFunction(get_limit), new LuaInterface.LuaCSFunction(set_limit), true);
		SLua.LuaObject.addMember(l, "costmoneyid1", new LuaInterface.LuaCSFunction(get_costmoneyid1), new LuaInterface.LuaCSFunction(set_costmoneyid1), true);
		SLua.LuaObject.addMember(l, "costmoneynum1", new LuaInterface.LuaCSFunction(get_costmoneynum1), new LuaInterface.LuaCSFunction(set_costmoneynum1), true);
		SLua.LuaObject.addMember(l, "costmoneyid2", new LuaInterface.LuaCSFunction(get_costmoneyid2), new LuaInterface.LuaCSFunction(set_costmoneyid2), true);
		SLua.LuaObject.addMember(l, "costmoneynum2", new LuaInterface.LuaCSFunction(get_costmoneynum2), new LuaInterface.LuaCSFunction(set_costmoneynum2), true);
		SLua.LuaObject.addMember(l, "discount", new LuaInterface.LuaCSFunction(get_discount), new LuaInterface.LuaCSFunction(set_discount), true);
		// Closes the table and attaches the constructor callback, so constructing TypeGuildStore
		// from Lua reaches the constructor defined above.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeGuildStore));
	}
}
