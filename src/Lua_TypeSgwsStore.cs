/*
 * Exposes TypeSgwsStore to Lua scripts through SLua: a constructor, the Key method, and eleven int
 * fields that each get a getter and a setter callback. Every callback uses the same stack
 * protocol. It pushes true first, then any result, and returns how many values it pushed, so
 * getters and Key return 2 and setters return 1. Each body sits inside a try block, and any
 * exception becomes the count returned by error rather than escaping into the Lua runtime. reg
 * ties it all together: it fills the type table with these callbacks, then builds the metatable
 * that links them to TypeSgwsStore.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;

/// <summary>
/// Derives from LuaObject, whose static helpers (pushValue, checkSelf, checkType, error, addMember)
/// every callback here reaches through this class name.
/// </summary>
public class Lua_TypeSgwsStore : LuaObject
{
	/// <summary>
	/// The attribute marks the method as one that native Lua code calls back into, which
	/// AOT-compiled platforms require for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// No stack slot is read, so any arguments Lua passes to the constructor have no effect
			// on the new object.
			TypeSgwsStore o = new TypeSgwsStore();
			// The leading true is the success flag; the new object follows it, which is why the
			// count is 2.
			Lua_TypeSgwsStore.pushValue(l, true);
			Lua_TypeSgwsStore.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			// Whatever error returns is handed back to Lua as the result count, in place of the 1
			// or 2 a successful call reports.
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Key(IntPtr l)
	{
		int result;
		try
		{
			// Slot 1 holds the receiver; if it is not a TypeSgwsStore, the cast throws
			// InvalidCastException and the catch below reports it.
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			// The wrapper only forwards the value; how the key is computed is decided inside
			// TypeSgwsStore.Key.
			int i = typeSgwsStore.Key();
			Lua_TypeSgwsStore.pushValue(l, true);
			Lua_TypeSgwsStore.pushValue(l, i);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		int result;
		try
		{
			// Getters read only slot 1 and no other argument.
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// The current field value follows the flag; for an id of 1001, Lua receives true and
			// 1001, and the call returns 2.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.id);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int id;
			// Slot 2 holds the assigned value, so for obj.id = 7 this reads 7 and the field below
			// becomes 7.
			Lua_TypeSgwsStore.checkType(l, 2, out id);
			// The assignment runs only after checkType returns, so a conversion that throws leaves
			// id unchanged.
			typeSgwsStore.id = id;
			Lua_TypeSgwsStore.pushValue(l, true);
			// Only the flag is pushed because an assignment yields no value to Lua, so the count
			// is 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_itemtype(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Pushes itemtype exactly as stored, with no translation of the int.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.itemtype);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_itemtype(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int itemtype;
			// Any int is accepted here, including zero and negatives, because no range check is
			// made before storing.
			Lua_TypeSgwsStore.checkType(l, 2, out itemtype);
			typeSgwsStore.itemtype = itemtype;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_itemid(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Same two-value return as the other getters: true, then itemid.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.itemid);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_itemid(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int itemid;
			// Reads the new itemid from slot 2; a failure here skips the store on the next line.
			Lua_TypeSgwsStore.checkType(l, 2, out itemid);
			typeSgwsStore.itemid = itemid;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_itemnum(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Pushes itemnum as stored; a value of 5 reaches Lua as true, 5.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.itemnum);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_itemnum(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int itemnum;
			Lua_TypeSgwsStore.checkType(l, 2, out itemnum);
			// Stores the int unchanged; for obj.itemnum = 5 the field becomes 5 and the call
			// returns 1.
			typeSgwsStore.itemnum = itemnum;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_costmoneytype(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Reads costmoneytype from the receiver checked in slot 1.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.costmoneytype);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_costmoneytype(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int costmoneytype;
			// Slot 2 supplies costmoneytype; if the receiver cast above fails, control skips
			// straight to the catch and this read never happens.
			Lua_TypeSgwsStore.checkType(l, 2, out costmoneytype);
			typeSgwsStore.costmoneytype = costmoneytype;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_costmoneynum(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Pushes costmoneynum after the success flag, for a count of 2.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.costmoneynum);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_costmoneynum(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int costmoneynum;
			Lua_TypeSgwsStore.checkType(l, 2, out costmoneynum);
			// No bound is checked, so a negative costmoneynum is stored as given.
			typeSgwsStore.costmoneynum = costmoneynum;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_costitemid(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Returns costitemid exactly as held by the object.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.costitemid);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_costitemid(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int costitemid;
			Lua_TypeSgwsStore.checkType(l, 2, out costitemid);
			// The receiver is changed in place; every Lua reference to this object sees the new
			// costitemid.
			typeSgwsStore.costitemid = costitemid;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_costitemnum(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Pushes costitemnum after true, for two values.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.costitemnum);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_costitemnum(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int costitemnum;
			Lua_TypeSgwsStore.checkType(l, 2, out costitemnum);
			// Stores the int from slot 2 unchanged, with no range check.
			typeSgwsStore.costitemnum = costitemnum;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_needstar(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Reads needstar from the checked receiver.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.needstar);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_needstar(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int needstar;
			Lua_TypeSgwsStore.checkType(l, 2, out needstar);
			// Zero and negative values are stored as given; nothing here validates needstar.
			typeSgwsStore.needstar = needstar;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_needlevel(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Pushes needlevel as stored.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.needlevel);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_needlevel(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int needlevel;
			Lua_TypeSgwsStore.checkType(l, 2, out needlevel);
			// needlevel is stored without a bound check, just like the other int fields.
			typeSgwsStore.needlevel = needlevel;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_buytimes(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			Lua_TypeSgwsStore.pushValue(l, true);
			// Pushes buytimes after the success flag.
			Lua_TypeSgwsStore.pushValue(l, typeSgwsStore.buytimes);
			result = 2;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_buytimes(IntPtr l)
	{
		int result;
		try
		{
			TypeSgwsStore typeSgwsStore = (TypeSgwsStore)Lua_TypeSgwsStore.checkSelf(l);
			int buytimes;
			Lua_TypeSgwsStore.checkType(l, 2, out buytimes);
			// Overwrites buytimes with the int from slot 2; this wrapper keeps no running count.
			typeSgwsStore.buytimes = buytimes;
			Lua_TypeSgwsStore.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = Lua_TypeSgwsStore.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Must be given the Lua state being set up. Every callback above becomes reachable from Lua
	/// only through the registrations made here.
	/// </summary>
	public static void reg(IntPtr l)
	{
		// Opens the table under the name TypeSgwsStore, which is the name Lua scripts use for this
		// type.
		Lua_TypeSgwsStore.getTypeTable(l, "TypeSgwsStore");
		// This overload takes the name from the delegate's method, so Lua calls this as Key.
		Lua_TypeSgwsStore.addMember(l, new LuaCSFunction(Lua_TypeSgwsStore.Key));
		// Each field is registered by name with its getter and setter pair; the final true matches
		// the callbacks, which all read an instance from slot 1.
		Lua_TypeSgwsStore.addMember(l, "id", new LuaCSFunction(Lua_TypeSgwsStore.get_id), new LuaCSFunction(Lua_TypeSgwsStore.set_id), true);
		Lua_TypeSgwsStore.addMember(l, "itemtype", new LuaCSFunction(Lua_TypeSgwsStore.get_itemtype), new LuaCSFunction(Lua_TypeSgwsStore.set_itemtype), true);
		Lua_TypeSgwsStore.addMember(l, "itemid", new LuaCSFunction(Lua_TypeSgwsStore.get_itemid), new LuaCSFunction(Lua_TypeSgwsStore.set_itemid), true);
		Lua_TypeSgwsStore.addMember(l, "itemnum", new LuaCSFunction(Lua_TypeSgwsStore.get_itemnum), new LuaCSFunction(Lua_TypeSgwsStore.set_itemnum), true);
		Lua_TypeSgwsStore.addMember(l, "costmoneytype", new LuaCSFunction(Lua_TypeSgwsStore.get_costmoneytype), new LuaCSFunction(Lua_TypeSgwsStore.set_costmoneytype), true);
		Lua_TypeSgwsStore.addMember(l, "costmoneynum", new LuaCSFunction(Lua_TypeSgwsStore.get_costmoneynum), new LuaCSFunction(Lua_TypeSgwsStore.set_costmoneynum), true);
		Lua_TypeSgwsStore.addMember(l, "costitemid", new LuaCSFunction(Lua_TypeSgwsStore.get_costitemid), new LuaCSFunction(Lua_TypeSgwsStore.set_costitemid), true);
		Lua_TypeSgwsStore.addMember(l, "costitemnum", new LuaCSFunction(Lua_TypeSgwsStore.get_costitemnum), new LuaCSFunction(Lua_TypeSgwsStore.set_costitemnum), true);
		Lua_TypeSgwsStore.addMember(l, "needstar", new LuaCSFunction(Lua_TypeSgwsStore.get_needstar), new LuaCSFunction(Lua_TypeSgwsStore.set_needstar), true);
		Lua_TypeSgwsStore.addMember(l, "needlevel", new LuaCSFunction(Lua_TypeSgwsStore.get_needlevel), new LuaCSFunction(Lua_TypeSgwsStore.set_needlevel), true);
		// Registering a field requires both callbacks; a field left out of this list is not
		// visible from Lua even if the callbacks exist.
		Lua_TypeSgwsStore.addMember(l, "buytimes", new LuaCSFunction(Lua_TypeSgwsStore.get_buytimes), new LuaCSFunction(Lua_TypeSgwsStore.set_buytimes), true);
		// Runs last because it completes the table that the addMember calls filled, attaching the
		// constructor and binding the table to TypeSgwsStore.
		Lua_TypeSgwsStore.createTypeMetatable(l, new LuaCSFunction(Lua_TypeSgwsStore.constructor), typeof(TypeSgwsStore));
	}
}
