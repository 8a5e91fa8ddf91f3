/*
 * Exposes TypeHerosoulsLink to Lua scripts through SLua. reg builds a Lua type table whose
 * constructor, Key method and nineteen read-write fields each map to a static wrapper in this
 * class. Every wrapper except the constructor gets the target object from stack slot 1 through
 * checkSelf and reads any argument from slot 2. It then pushes a true success flag followed by any
 * result and returns how many values it pushed. Getters and Key return 2 and setters return 1, and
 * any exception is handed to error instead. None of these members can be reached from Lua until
 * reg has run on that state.
 */
using System;

/// <summary>
/// Adds no fields of its own. Only the static members are used, and each one gets everything it
/// needs through the IntPtr to the Lua state rather than from an instance of this class.
/// </summary>
public class Lua_TypeHerosoulsLink : SLua.LuaObject
{
	/// <summary>
	/// An instance carries no state, so constructing one has no effect on the bindings that reg
	/// registers.
	/// </summary>
	public Lua_TypeHerosoulsLink()
	{
	}

	/// <summary>
	/// Backs the Lua call that creates a TypeHerosoulsLink. reg passes it to createTypeMetatable
	/// rather than to addMember, so it serves as the type's constructor, not as a named method. It
	/// reads nothing from the stack, so any arguments passed from Lua are ignored and the object
	/// starts with whatever its parameterless constructor sets.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink o = new TypeHerosoulsLink();
			// The leading true is the success flag of this binding convention, and the values
			// after it are the results. That is why it must be pushed before the object.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			// The count includes both pushed values, the flag and the new object. Returning 1
			// would leave the object out of what Lua receives.
			return 2;
		}
		catch (Exception e)
		{
			// Any exception, including one thrown by the TypeHerosoulsLink constructor, becomes a
			// Lua-side error here, and error supplies the return count itself.
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Exposes the instance method Key to Lua. reg registers it with the single-argument addMember
	/// overload, with no explicit name, unlike the fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(IntPtr l)
	{
		try
		{
			// checkSelf reads the receiver from stack slot 1, which is where a Lua method call
			// with a colon places the object. The cast throws if that slot holds some other type,
			// and the catch below reports that throw.
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			// The int returned by Key is passed back unchanged. How it is computed is up to
			// TypeHerosoulsLink.Key.
			int o = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			// This is the same error path as the constructor's: an exception thrown inside Key, or
			// by the cast above, reaches Lua as an error instead of a result.
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Field getters like this one take only the receiver, push the flag and the current field
	/// value, and return 2. The getters below differ only in which field they read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The value is read at call time, so Lua sees whatever was last written, whether from
			// C# or through set_id.
			SLua.LuaObject.pushValue(l, self.id);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Field setters take the receiver in slot 1 and the new value in slot 2, the order Lua uses
	/// when a script assigns a value through the accessor pair registered in reg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			// checkType converts slot 2 to an int. The assignment happens only after it returns,
			// so a value that cannot be converted leaves id unchanged.
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			SLua.LuaObject.pushValue(l, true);
			// Only the flag is pushed, so the count is 1 and setters hand no value back to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_name(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.name);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_name(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			string v;
			// The text fields name, icon, desc1 and desc2 are written through the string form of
			// checkType. Every other field in this class is written from an int.
			SLua.LuaObject.checkType(l, 2, out v);
			self.name = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_icon(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.icon);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_icon(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.icon = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_quality(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Neither quality wrapper checks the range, so Lua reads back exactly the int last
			// assigned through set_quality.
			SLua.LuaObject.pushValue(l, self.quality);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_quality(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.quality = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// itemid1, itemid2 and itemid3 are three separate int fields with identical wrappers. Lua sees
	/// them as independent properties, not as an array, so a fourth would need its own getter,
	/// setter and addMember line.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemid1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemid2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemid3(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.itemid3);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemid3(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.itemid3 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// propertyid1 through desc1 form a run of six fields whose wrappers match those of propertyid2
	/// through desc2 field for field, with the same int and string types in the same order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyid1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.propertyid1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyid1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.propertyid1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyvalue1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.propertyvalue1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyvalue1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.propertyvalue1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_camp1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.camp1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_camp1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.camp1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_is_percent1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.is_percent1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_is_percent1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// These wrappers apply no range check, so any int Lua passes, including 0 or a
			// negative number, is stored in is_percent1.
			self.is_percent1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_level_up1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.level_up1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_level_up1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.level_up1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_desc1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.desc1);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_desc1(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.desc1 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// This starts the second six-field group. Each wrapper here has a counterpart in the first
	/// group with the same name, with 1 in place of 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyid2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.propertyid2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyid2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.propertyid2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_propertyvalue2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.propertyvalue2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_propertyvalue2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.propertyvalue2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_camp2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.camp2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_camp2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.camp2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_is_percent2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.is_percent2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_is_percent2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.is_percent2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_level_up2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.level_up2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_level_up2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.level_up2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_desc2(IntPtr l)
	{
		try
		{
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.desc2);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_desc2(IntPtr l)
	{
		try
		{
			// Like every other setter, this one checks the receiver before reading the value, so a
			// call on the wrong type fails before slot 2 is read.
			TypeHerosoulsLink self = (TypeHerosoulsLink)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.desc2 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	/// <summary>
	/// Registers the whole binding on the given Lua state. getTypeTable opens the table for the
	/// TypeHerosoulsLink name, each addMember adds an entry to that table, and createTypeMetatable
	/// finishes it with the constructor and the C# type. For that reason createTypeMetatable stays
	/// last.
	/// </summary>
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "TypeHerosoulsLink");
		// Key is a method, so it uses the one-argument addMember form, which takes the Lua name
		// from the wrapper's own name.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Each field is registered with its Lua name, a getter, a setter and true. The true marks
		// an instance member, so the accessors are reached through an object, not through the type
		// table.
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		SLua.LuaObject.addMember(l, "name", new LuaInterface.LuaCSFunction(get_name), new LuaInterface.LuaCSFunction(set_name), true);
		SLua.LuaObject.addMember(l, "icon", new LuaInterface.LuaCSFunction(get_icon), new LuaInterface.LuaCSFunction(set_icon), true);
		SLua.LuaObject.addMember(l, "quality", new LuaInterface.LuaCSFunction(get_quality), new LuaInterface.LuaCSFunction(set_quality), true);
		SLua.LuaObject.addMember(l, "itemid1", new LuaInterface.LuaCSFunction(get_itemid1), new LuaInterface.LuaCSFunction(set_itemid1), true);
		SLua.LuaObject.addMember(l, "itemid2", new LuaInterface.LuaCSFunction(get_itemid2), new LuaInterface.LuaCSFunction(set_itemid2), true);
		SLua.LuaObject.addMember(l, "itemid3", new LuaInterface.LuaCSFunction(get_itemid3), new LuaInterface.LuaCSFunction(set_itemid3), true);
		SLua.LuaObject.addMember(l, "propertyid1", new LuaInterface.LuaCSFunction(get_propertyid1), new LuaInterface.LuaCSFunction(set_propertyid1), true);
		SLua.LuaObject.addMember(l, "propertyvalue1", new LuaInterface.LuaCSFunction(get_propertyvalue1), new LuaInterface.LuaCSFunction(set_propertyvalue1), true);
		SLua.LuaObject.addMember(l, "camp1", new LuaInterface.LuaCSFunction(get_camp1), new LuaInterface.LuaCSFunction(set_camp1), true);
		SLua.LuaObject.addMember(l, "is_percent1", new LuaInterface.LuaCSFunction(get_is_percent1), new LuaInterface.LuaCSFunction(set_is_percent1), true);
		SLua.LuaObject.addMember(l, "level_up1", new LuaInterface.LuaCSFunction(get_level_up1), new LuaInterface.LuaCSFunction(set_level_up1), true);
		SLua.LuaObject.addMember(l, "desc1", new LuaInterface.LuaCSFunction(get_desc1), new LuaInterface.LuaCSFunction(set_desc1), true);
		SLua.LuaObject.addMember(l, "propertyid2", new LuaInterface.LuaCSFunction(get_propertyid2), new LuaInterface.LuaCSFunction(set_propertyid2), true);
		SLua.LuaObject.addMember(l, "propertyvalue2", new LuaInterface.LuaCSFunction(get_propertyvalue2), new LuaInterface.LuaCSFunction(set_propertyvalue2), true);
		SLua.LuaObject.addMember(l, "camp2", new LuaInterface.LuaCSFunction(get_camp2), new LuaInterface.LuaCSFunction(set_camp2), true);
		SLua.LuaObject.addMember(l, "is_percent2", new LuaInterface.LuaCSFunction(get_is_percent2), new LuaInterface.LuaCSFunction(set_is_percent2), true);
		SLua.LuaObject.addMember(l, "level_up2", new LuaInterface.LuaCSFunction(get_level_up2), new LuaInterface.LuaCSFunction(set_level_up2), true);
		SLua.LuaObject.addMember(l, "desc2", new LuaInterface.LuaCSFunction(get_desc2), new LuaInterface.LuaCSFunction(set_desc2), true);
		// Passing typeof(TypeHerosoulsLink) ties the Lua type to the C# class, so objects pushed
		// by the constructor above carry this metatable and expose these members.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(TypeHerosoulsLink));
	}
}
