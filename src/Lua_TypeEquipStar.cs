/*
 * Exposes the fields of TypeEquipStar to Lua scripts through SLua, along with its Key method and a
 * parameterless constructor. Each static method is a native callback: it reads its arguments from
 * the Lua stack at l, pushes a true success flag and then any result, and returns how many values
 * it pushed. Getters read the object at stack index 1 and push one field. Setters read the object
 * at index 1 and an Int32 at index 2, write that value straight into the field, and push only the
 * flag. reg wires every callback into a Lua type table in a fixed order: getTypeTable first, then
 * the members, then createTypeMetatable, which also registers the constructor.
 */
using System;
using SLua;
/// <summary>
/// Derives from LuaObject, whose static helpers (pushValue, checkSelf, checkType, error, addMember)
/// do all of the stack work; this class keeps no state of its own.
/// </summary>
public class Lua_TypeEquipStar : LuaObject {
	/// <summary>
	/// The instance constructor does nothing; scripts only ever reach the static callbacks and reg.
	/// </summary>
	public Lua_TypeEquipStar() {}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// LuaCSFunction under ahead-of-time compilation, where callbacks from native code must be
	/// static methods marked this way. Every callback in this class carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeEquipStar o;
			// Any arguments passed from Lua are ignored; the object is always built with the
			// parameterless constructor and starts with whatever defaults TypeEquipStar gives it.
			o=new TypeEquipStar();
			// Pushes true and then the new object, and returns 2, so Lua receives the flag
			// followed by the instance. Every getter below returns the same two-value shape.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// error receives the caught exception, and its return value is returned as the result
			// count. This way every failure inside the try block ends here instead of propagating
			// out to the native caller.
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads the receiver at stack index 1. If that object is some other
			// reference type, the cast throws InvalidCastException, which lands in the catch below
			// like any other failure.
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			// The value comes entirely from TypeEquipStar.Key; this callback only forwards it as
			// an Int32 after the success flag.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// reg binds this getter and set_id under the name "id", so reading that member from Lua runs
	/// this method. For example, with id 7 it pushes true, then 7, and returns 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			// The field is read at the moment of the call, so Lua sees any change a setter or C#
			// code made earlier.
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			// Argument 2 is the value being assigned and argument 1 is the object itself. Only the
			// flag is pushed back, which is why setters return 1 instead of 2; for example,
			// assigning 5 to id stores 5 and returns 1.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.quality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.position);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_position(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.position=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_star_lvl(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.star_lvl);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star_lvl(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Setting star_lvl writes only this field; need_exp, the property fields and the costs
			// are left as they were. Each setter here touches exactly one field, so keeping
			// related values consistent is up to the caller.
			self.star_lvl=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_propertyid(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.propertyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_propertyid(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.propertyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// need_exp is stored as given, with no comparison against add_exp or any other field
			// at this level.
			self.need_exp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_base_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.base_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_base_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.base_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			// The getter returns total_property as stored. It is not summed from base_property,
			// extra_property or add_property here, so a script that changes one of those must also
			// set this field if it wants them to agree.
			pushValue(l,self.total_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.total_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_extra_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.extra_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_extra_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.extra_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_add_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.add_property);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_add_property(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.add_property=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_add_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.add_exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_add_exp(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// add_exp and add_luck are plain stored integers; nothing in this binding applies them
			// to need_exp or to the luck and rate fields.
			self.add_exp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_add_luck(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.add_luck);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_add_luck(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.add_luck=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// money_id_1 with money_num_1, and money_id_2 with money_num_2, are separate fields
			// set one at a time. A script that changes one half of a pair leaves the other
			// unchanged.
			self.money_id_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num_1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_num_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_id_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num_2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_num_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chip_num(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chip_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chip_num(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// chip_num is written without any range check, so any Int32 that checkType accepts,
			// including zero or a negative number, is stored as is.
			self.chip_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_luck_num1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_luck_num1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// luck_num1 to luck_num4 and success_rate1 to success_rate4 are eight independent
			// Int32 fields. No ordering or pairing between them is enforced by these callbacks.
			self.luck_num1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_success_rate1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_success_rate1(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// No range is applied to success_rate1; values such as -1 or 100000 are stored exactly
			// as the script passes them.
			self.success_rate1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_luck_num2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_luck_num2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.luck_num2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_success_rate2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_success_rate2(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.success_rate2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_luck_num3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_luck_num3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.luck_num3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_success_rate3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_success_rate3(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.success_rate3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_luck_num4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luck_num4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_luck_num4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.luck_num4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_success_rate4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.success_rate4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_success_rate4(IntPtr l) {
		try {
			TypeEquipStar self=(TypeEquipStar)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Adding a fifth luck and success-rate pair would need new getter and setter callbacks
			// here and matching addMember lines in reg. Without the reg lines, the new callbacks
			// are never reachable from Lua.
			self.success_rate4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Runs during binding setup with the Lua state. Every addMember call works on the table that
	/// getTypeTable opens, so they must sit between it and createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipStar");
		// Key is added as a plain function rather than as a getter and setter pair, so scripts
		// call it instead of reading it as a field.
		addMember(l,Key);
		// The string is the name scripts use. Renaming it changes what Lua sees without touching
		// the C# field, and each name must stay paired with the getter and setter for the same
		// field. Every field entry passes the same trailing true.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"position",get_position,set_position,true);
		addMember(l,"star_lvl",get_star_lvl,set_star_lvl,true);
		addMember(l,"propertyid",get_propertyid,set_propertyid,true);
		addMember(l,"need_exp",get_need_exp,set_need_exp,true);
		addMember(l,"base_property",get_base_property,set_base_property,true);
		addMember(l,"total_property",get_total_property,set_total_property,true);
		addMember(l,"extra_property",get_extra_property,set_extra_property,true);
		addMember(l,"add_property",get_add_property,set_add_property,true);
		addMember(l,"add_exp",get_add_exp,set_add_exp,true);
		addMember(l,"add_luck",get_add_luck,set_add_luck,true);
		// The four cost fields are registered as two id and number pairs, in the same order the
		// callbacks are declared above.
		addMember(l,"money_id_1",get_money_id_1,set_money_id_1,true);
		addMember(l,"money_num_1",get_money_num_1,set_money_num_1,true);
		addMember(l,"money_id_2",get_money_id_2,set_money_id_2,true);
		addMember(l,"money_num_2",get_money_num_2,set_money_num_2,true);
		addMember(l,"chip_num",get_chip_num,set_chip_num,true);
		// The luck and success-rate fields are registered in alternating order, matching the way
		// the callbacks are laid out above.
		addMember(l,"luck_num1",get_luck_num1,set_luck_num1,true);
		addMember(l,"success_rate1",get_success_rate1,set_success_rate1,true);
		addMember(l,"luck_num2",get_luck_num2,set_luck_num2,true);
		addMember(l,"success_rate2",get_success_rate2,set_success_rate2,true);
		addMember(l,"luck_num3",get_luck_num3,set_luck_num3,true);
		addMember(l,"success_rate3",get_success_rate3,set_success_rate3,true);
		addMember(l,"luck_num4",get_luck_num4,set_luck_num4,true);
		addMember(l,"success_rate4",get_success_rate4,set_success_rate4,true);
		// Closes the registration. It ties the table to typeof(TypeEquipStar) and installs
		// constructor as the function Lua calls to create a new instance, so it stays after every
		// addMember call.
		createTypeMetatable(l,constructor, typeof(TypeEquipStar));
	}
}
