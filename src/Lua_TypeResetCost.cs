/// <summary>
/// Makes TypeResetCost objects usable from Lua through SLua, with a constructor, the Key method,
/// and read-write properties for times and a series of numbered funcid fields. Each static callback
/// takes the Lua state, gets the instance from stack slot 1 with checkSelf, works on one member,
/// and pushes true before any result so that the Lua side can tell success from failure. Every
/// callback catches exceptions and passes them to error, so a bad call comes back to Lua as an
/// error return. reg builds the type table, binds each Lua name to its getter and setter, and
/// finishes with createTypeMetatable.
/// </summary>
public class Lua_TypeResetCost : SLua.LuaObject {
	/// <summary>
	/// Holds no state. Every callback here is static and finds its TypeResetCost on the Lua stack,
	/// so an instance of this wrapper carries nothing.
	/// </summary>
	public Lua_TypeResetCost() {
	}
	/// <summary>
	/// Lua-side constructor. It reads no arguments, builds a new TypeResetCost with its
	/// parameterless constructor, and returns two values: true, then the new object. reg passes it
	/// to createTypeMetatable. The MonoPInvokeCallback attribute, which every callback here
	/// carries, marks the method as callable from native code through a LuaCSFunction delegate.
	/// Ahead-of-time compiled platforms need that mark to build the call stub.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			TypeResetCost o;
			o = new TypeResetCost();
			// The flag goes first so that the count of 2 covers the flag and then the object, the
			// same layout every getter in this class uses.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			return 2;
		} catch (System.Exception e) {
			// error reports the exception to Lua, and its return value is passed straight back as
			// this callback's result count.
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Calls Key on the instance in slot 1 and returns true plus the Int32 it yields. Key is called
	/// with no arguments, so any extra Lua arguments are never read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Key(System.IntPtr l) {
		try {
			// checkSelf reads argument 1. The cast throws if that object is not a TypeResetCost,
			// and the catch below turns the throw into a Lua error instead of a result.
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 ret = self.Key();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		} catch (System.Exception e) {
			// A failure in checkSelf, the cast or Key itself all end here, so the caller never
			// sees a partial pair of results.
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for times. Reading obj.times in Lua arrives here with obj in slot 1 and returns true
	/// and then the value, for example true, 5 when times holds 5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_times(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.times);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for times. For obj.times = 3, obj is in slot 1 and 3 is in slot 2. v becomes 3, the
	/// field is overwritten, and only the true flag is returned, so the assignment gives Lua no
	/// value back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_times(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value. It is read as Int32 into v before the field is
			// touched, so if this read throws, times keeps its old value.
			SLua.LuaObject.checkType(l, 2, out v);
			self.times = v;
			SLua.LuaObject.pushValue(l, true);
			// One result instead of two, because a setter has nothing to return beyond success.
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns true and then funcid4 of the instance in slot 1. reg binds it as the Lua-side read
	/// of funcid4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid4(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid4);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes the Int32 from slot 2 into funcid4, so obj.funcid4 = 12 stores 12, then reports only
	/// success.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid4(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid4 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Same two-value layout as get_times, reading funcid7. Nothing on the instance changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid7(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid7);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores argument 2 into funcid7. The cast of slot 1 happens first, so a wrong receiver fails
	/// before any value is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid7(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid7 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid11. If slot 1 is not a TypeResetCost, the cast throws and the caller gets
	/// error's result instead of the two values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid11(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid11);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Assigns funcid11 from slot 2 and returns 1, the success flag alone.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid11(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid11 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Yields true and funcid12. When funcid12 holds 0, Lua receives true, 0, so the flag, not the
	/// value, signals success.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid12(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid12);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Replaces funcid12 with the Int32 read from slot 2. No range or sign check runs here, so
	/// whatever checkType produces is stored as is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid12(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid12 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Read accessor for funcid15, bound in reg together with set_funcid15 under the Lua name
	/// funcid15.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid15(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid15);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Write accessor for funcid15. obj.funcid15 = 7 leaves 7 in the field and returns only true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid15(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid15 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the success flag, then funcid16, and reports two results. Changing the order would
	/// make Lua read the value as the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid16(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid16);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads slot 2 as Int32 into v and copies it to funcid16. An exception at either step skips
	/// the assignment and goes to error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid16(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid16 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid17. It has the same contract as the others: instance in slot 1, results are
	/// true and then the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid17(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid17);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid17. Only slot 2 is read, so extra Lua arguments beyond the value are
	/// ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid17(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid17 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns funcid18 behind the true flag. A failed checkSelf yields error's count instead of 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid18(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid18);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Overwrites funcid18 with slot 2. Setting it twice, first to 4 and then to 9, leaves 9,
	/// because nothing accumulates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid18(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid18 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid19 from the instance and hands it to Lua as the second of two results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid19(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid19);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the slot 2 Int32 in funcid19. The return of 1 means Lua sees just true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid19(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid19 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid20. The flag is pushed before the field is read, but both happen only after
	/// checkSelf and the cast succeed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid20(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid20);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid20. v is declared uninitialised and filled only by checkType's out
	/// parameter, so the assignment always uses the value read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid20(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid20 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Gives Lua true and the current funcid21. Reading does not modify the object, so repeated
	/// reads return the same number until a setter runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid21(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid21);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid21. obj.funcid21 = -1 stores -1, because no check here rejects negative
	/// numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid21(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid21 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns the pair true, funcid22 for the TypeResetCost in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid22(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid22);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Sets funcid22 from argument 2, then pushes the flag. The push comes after the store, so true
	/// means the field has already changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid22(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid22 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid24. Any exception, including a failed cast, becomes a Lua error through the
	/// catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid24(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid24);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid24, reading its value from slot 2 as Int32 and returning only the success
	/// flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid24(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid24 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Exposes funcid37 for reading. There are two results, flag first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid37(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid37);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Assigns funcid37. For obj.funcid37 = 20, slot 2 holds 20, v is 20, and the field becomes 20.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid37(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid37 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns funcid38 after the success flag, using the same layout as the other getters so Lua
	/// callers can treat them alike.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid38(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid38);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes slot 2 into funcid38. A failure while reading slot 2 leaves the old funcid38 in
	/// place.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid38(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid38 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid39, which takes its instance from slot 1 by checkSelf.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid39(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid39);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid39. Only the success flag comes back, count 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid39(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid39 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid40 and returns true with the value, for example true, 8 when the field is 8.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid40(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid40);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Replaces funcid40 with the Int32 from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid40(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid40 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes true and funcid41. The count of 2 must match the two pushes or Lua would see the
	/// wrong number of results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid41(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid41);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores argument 2 into funcid41, then reports success only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid41(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid41 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid42, giving the flag and then the field value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid42(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid42);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid42. obj.funcid42 = 0 stores 0 and still returns true, so zero is a normal
	/// value here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid42(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid42 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns funcid43 of the instance in slot 1, preceded by true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid43(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid43);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Overwrites funcid43 from slot 2. It does not look at any other field, so each funcid
	/// property can be set on its own.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid43(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid43 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid44 for Lua and returns two results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid44(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid44);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid44. checkType fills v from position 2, the index right after the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid44(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid44 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid45. A receiver of the wrong type is reported through error instead of
	/// returning values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid45(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid45);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid45. A single true is returned once the field holds the new Int32.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid45(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid45 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns true and funcid46. The field is read only after the flag is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid46(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid46);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Assigns funcid46 from the value in slot 2. The stored value is exactly what checkType
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid46(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid46 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Read accessor for funcid47, bound under the name funcid47 in reg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid47(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid47);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Write accessor for funcid47. obj.funcid47 = 100 leaves 100 in the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid47(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid47 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid48, with two results: flag, then value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid48(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid48);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid48. It reads slot 2, stores it, and returns only the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid48(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid48 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns funcid49. The flag tells Lua the call succeeded, whatever number the field holds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid49(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid49);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid49 from argument 2, with no check against the other numbered fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid49(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid49 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid50. Lua reads it as obj.funcid50 and receives the current Int32 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid50(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid50);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid50. The assignment obj.funcid50 = 2 leaves 2 and returns true alone.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid50(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid50 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns true and funcid51 for the instance in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid51(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid51);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores slot 2 into funcid51. A failed cast of slot 1 stops this before v is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid51(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid51 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid52 with the usual layout of flag and value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid52(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid52);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid52, reading the Int32 at position 2 into v and then into the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid52(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid52 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid53. The catch makes sure a thrown exception becomes an error return instead of
	/// escaping to the native caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid53(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid53);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid53. After obj.funcid53 = 6, a following read returns true, 6.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid53(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid53 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns funcid54 preceded by the success flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid54(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid54);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Overwrites funcid54 with argument 2 and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid54(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid54 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid55. It reads the object from slot 1 and pushes true and the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid55(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid55);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid55. Any value already in the field is lost when the new one is assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid55(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid55 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns true and funcid56, two results in all.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid56(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid56);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes the slot 2 Int32 into funcid56. Lua gets only true back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid56(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid56 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid57. checkSelf and the cast must both succeed before anything is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid57(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid57);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid57. obj.funcid57 = 15 stores 15 and returns the single flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid57(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid57 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid58, the last of the consecutive run that starts at funcid37.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid58(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid58);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid58 from argument 2, using the same checkType step as every other setter here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid58(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid58 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid88. Like every getter here, it gives Lua true and the field value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid88(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid88);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid88. The value in slot 2 replaces the field, and true alone is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid88(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid88 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns funcid112 after the flag. Reading it leaves the object unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid112(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid112);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Assigns funcid112. obj.funcid112 = 1 stores 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid112(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid112 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid114. The two results are the flag and then funcid114.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid114(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid114);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid114, taking its value from slot 2 as Int32.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid114(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid114 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads funcid115 from the instance in slot 1 and returns it after true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid115(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid115);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid115. A conversion failure in checkType leaves the field as it was and goes to
	/// error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid115(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid115 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for funcid116, which returns two values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid116(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid116);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for funcid116. It stores argument 2 and reports success with one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid116(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid116 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns true and funcid167, the highest-numbered field that reg binds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_funcid167(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.funcid167);
			return 2;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Writes funcid167 from slot 2, for example obj.funcid167 = 30 leaves 30, and returns only
	/// true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_funcid167(System.IntPtr l) {
		try {
			TypeResetCost self = (TypeResetCost)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.funcid167 = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		} catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Builds the Lua type. getTypeTable opens the table named TypeResetCost, each addMember adds
	/// to that open table, and createTypeMetatable finishes it with the constructor and the
	/// System.Type. That order matters: members added after the metatable call would not belong to
	/// the table being built.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "TypeResetCost");
		// Key is added as a callable method, without a name string and without a getter and setter
		// pair.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Key));
		// Each property line pairs a Lua name with its getter and setter, and the final true marks
		// it as an instance member reached through an object. The string is the name Lua uses, so
		// obj.times reaches get_times and set_times.
		SLua.LuaObject.addMember(l, "times", get_times, set_times, true);
		// times and the 41 numbered funcid entries make 42 properties in all. Each string matches
		// the field its callbacks read and write.
		SLua.LuaObject.addMember(l, "funcid4", get_funcid4, set_funcid4, true);
		SLua.LuaObject.addMember(l, "funcid7", get_funcid7, set_funcid7, true);
		SLua.LuaObject.addMember(l, "funcid11", get_funcid11, set_funcid11, true);
		SLua.LuaObject.addMember(l, "funcid12", get_funcid12, set_funcid12, true);
		SLua.LuaObject.addMember(l, "funcid15", get_funcid15, set_funcid15, true);
		SLua.LuaObject.addMember(l, "funcid16", get_funcid16, set_funcid16, true);
		SLua.LuaObject.addMember(l, "funcid17", get_funcid17, set_funcid17, true);
		SLua.LuaObject.addMember(l, "funcid18", get_funcid18, set_funcid18, true);
		SLua.LuaObject.addMember(l, "funcid19", get_funcid19, set_funcid19, true);
		SLua.LuaObject.addMember(l, "funcid20", get_funcid20, set_funcid20, true);
		SLua.LuaObject.addMember(l, "funcid21", get_funcid21, set_funcid21, true);
		SLua.LuaObject.addMember(l, "funcid22", get_funcid22, set_funcid22, true);
		SLua.LuaObject.addMember(l, "funcid24", get_funcid24, set_funcid24, true);
		SLua.LuaObject.addMember(l, "funcid37", get_funcid37, set_funcid37, true);
		SLua.LuaObject.addMember(l, "funcid38", get_funcid38, set_funcid38, true);
		SLua.LuaObject.addMember(l, "funcid39", get_funcid39, set_funcid39, true);
		SLua.LuaObject.addMember(l, "funcid40", get_funcid40, set_funcid40, true);
		SLua.LuaObject.addMember(l, "funcid41", get_funcid41, set_funcid41, true);
		SLua.LuaObject.addMember(l, "funcid42", get_funcid42, set_funcid42, true);
		SLua.LuaObject.addMember(l, "funcid43", get_funcid43, set_funcid43, true);
		SLua.LuaObject.addMember(l, "funcid44", get_funcid44, set_funcid44, true);
		SLua.LuaObject.addMember(l, "funcid45", get_funcid45, set_funcid45, true);
		SLua.LuaObject.addMember(l, "funcid46", get_funcid46, set_funcid46, true);
		SLua.LuaObject.addMember(l, "funcid47", get_funcid47, set_funcid47, true);
		SLua.LuaObject.addMember(l, "funcid48", get_funcid48, set_funcid48, true);
		SLua.LuaObject.addMember(l, "funcid49", get_funcid49, set_funcid49, true);
		SLua.LuaObject.addMember(l, "funcid50", get_funcid50, set_funcid50, true);
		SLua.LuaObject.addMember(l, "funcid51", get_funcid51, set_funcid51, true);
		SLua.LuaObject.addMember(l, "funcid52", get_funcid52, set_funcid52, true);
		SLua.LuaObject.addMember(l, "funcid53", get_funcid53, set_funcid53, true);
		SLua.LuaObject.addMember(l, "funcid54", get_funcid54, set_funcid54, true);
		SLua.LuaObject.addMember(l, "funcid55", get_funcid55, set_funcid55, true);
		SLua.LuaObject.addMember(l, "funcid56", get_funcid56, set_funcid56, true);
		SLua.LuaObject.addMember(l, "funcid57", get_funcid57, set_funcid57, true);
		SLua.LuaObject.addMember(l, "funcid58", get_funcid58, set_funcid58, true);
		// The numbering skips ahead from 58 to 88, then to 112 through 116 and 167. Only the
		// numbers listed here get a binding in Lua.
		SLua.LuaObject.addMember(l, "funcid88", get_funcid88, set_funcid88, true);
		SLua.LuaObject.addMember(l, "funcid112", get_funcid112, set_funcid112, true);
		SLua.LuaObject.addMember(l, "funcid114", get_funcid114, set_funcid114, true);
		SLua.LuaObject.addMember(l, "funcid115", get_funcid115, set_funcid115, true);
		SLua.LuaObject.addMember(l, "funcid116", get_funcid116, set_funcid116, true);
		SLua.LuaObject.addMember(l, "funcid167", get_funcid167, set_funcid167, true);
		// Comes last. The constructor passed here is the callback that makes new TypeResetCost
		// objects for Lua, and typeof links the table to the C# type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TypeResetCost));
	}
}
