/*
 * Exposes the TypeGemStrengthCost class to Lua scripts through SLua, so scripts can create
 * instances, call Key and read or write 23 integer fields. Each callback reads its arguments from
 * the Lua stack behind the handle l, acts on the C# instance found in stack slot 1, and pushes a
 * leading true followed by any results. Any exception is handed to error, so it is reported to the
 * script instead of escaping into the native caller. reg ties everything together: it opens the
 * type table, adds Key and each get_/set_ pair under the field's name, and then builds the
 * metatable with constructor.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Static-only binding class: all state lives in the TypeGemStrengthCost instances held by Lua, and
/// nothing is cached here between calls.
/// </summary>
public class Lua_TypeGemStrengthCost : LuaObject {
	public Lua_TypeGemStrengthCost() {
	}
	/// <summary>
	/// Creates a TypeGemStrengthCost with its parameterless constructor and returns it to Lua; any
	/// arguments the script passed are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGemStrengthCost o;
			o=new TypeGemStrengthCost();
			// The leading true is the success flag that every callback in this class pushes before
			// its results. The returned count covers both the flag and the new object, so 2.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Catching here matters because these methods are native callbacks, and an exception
			// must not cross back into the Lua runtime; the count returned is whatever error
			// reports.
			return error(l,e);
		}
	}	
	/// <summary>
	/// Lua-callable wrapper for the instance method Key; it passes no arguments and pushes whatever
	/// Key returns after the true flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf takes the target object from stack slot 1, the receiver of a method-style
			// call from Lua. If slot 1 holds some other type, the cast throws and the catch below
			// reports it.
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Property getter: it pushes true and the field's current value, and returns 2. For example,
	/// after money_num was set to 50, reading it yields true and 50. Every get_ method below
	/// follows this shape and differs only in the field it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Property setter: the instance is in slot 1 and the new value in slot 2. It writes the field
	/// and pushes only the true flag, so it returns 1. Every set_ method below follows this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			// Slot 2 is read as an int, so a setter accepts only values that checkType can turn
			// into an int.
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
			// Returns 1 because only the success flag was pushed; a setter gives nothing else back
			// to the script.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads money_id; like the other getters it does not check the value, so a field never set
	/// from Lua or C# returns whatever the instance holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_id(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes money_id with no range check, so zero, negative and duplicate ids are all stored as
	/// given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_money_num(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes money_num. For example, when a script assigns 50, the stack holds the instance and
	/// 50, v becomes 50, the field becomes 50 and the count returned is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// First of ten getters, exp_quality1 to exp_quality10, that differ only in their index; each
	/// one maps to its own field, with no array behind them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The exp_quality setters do not compare values with each other or with the matching
	/// total_exp_quality field, so a script can store any set of integers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads exp_quality3; the index in the method name matches the field it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes exp_quality4; a failed read or cast goes to the catch before the field is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads exp_quality7 in the same way as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Last of the exp_quality getters; the index stops at 10 because reg registers only ten of
	/// these fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp_quality10);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exp_quality10=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// First of ten getters for total_exp_quality1 to total_exp_quality10; they are separate fields
	/// from exp_quality, and this code never derives one from the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writing a total_exp_quality field leaves the exp_quality field with the same index
	/// unchanged; no sum is recomputed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality1(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality2(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality3(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads total_exp_quality4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality4(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality5(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality6(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes total_exp_quality7 directly from slot 2, with no check on its value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality7(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality8(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality9(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Last of the total_exp_quality getters, matching the tenth name registered in reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_exp_quality10);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_exp_quality10(IntPtr l) {
		try {
			TypeGemStrengthCost self=(TypeGemStrengthCost)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_exp_quality10=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers the binding in the Lua state l. The calls must run in this order: getTypeTable
	/// opens the type table, the addMember calls fill it, and createTypeMetatable closes it.
	/// </summary>
	static public void reg(IntPtr l) {
		// The string given here is the name scripts use for the type. The addMember calls that
		// follow add their members to this table.
		getTypeTable(l,"TypeGemStrengthCost");
		// Key is added as a method through a LuaCSFunction delegate, so scripts call it on an
		// instance. The fields are added as properties.
		addMember(l,new LuaCSFunction(Key));
		// Each property is registered with its Lua name, getter and setter. The final true marks
		// it as an instance member, so scripts reach it through an object.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		// The ten exp_quality names are listed one by one; adding an eleventh field needs a new
		// getter, a new setter and a new line here.
		addMember(l,"exp_quality1",get_exp_quality1,set_exp_quality1,true);
		addMember(l,"exp_quality2",get_exp_quality2,set_exp_quality2,true);
		addMember(l,"exp_quality3",get_exp_quality3,set_exp_quality3,true);
		addMember(l,"exp_quality4",get_exp_quality4,set_exp_quality4,true);
		addMember(l,"exp_quality5",get_exp_quality5,set_exp_quality5,true);
		addMember(l,"exp_quality6",get_exp_quality6,set_exp_quality6,true);
		addMember(l,"exp_quality7",get_exp_quality7,set_exp_quality7,true);
		addMember(l,"exp_quality8",get_exp_quality8,set_exp_quality8,true);
		addMember(l,"exp_quality9",get_exp_quality9,set_exp_quality9,true);
		addMember(l,"exp_quality10",get_exp_quality10,set_exp_quality10,true);
		// The total_exp_quality names follow the same pattern. A name given here must match the
		// name scripts use, and only the delegates link it to the C# field.
		addMember(l,"total_exp_quality1",get_total_exp_quality1,set_total_exp_quality1,true);
		addMember(l,"total_exp_quality2",get_total_exp_quality2,set_total_exp_quality2,true);
		addMember(l,"total_exp_quality3",get_total_exp_quality3,set_total_exp_quality3,true);
		addMember(l,"total_exp_quality4",get_total_exp_quality4,set_total_exp_quality4,true);
		addMember(l,"total_exp_quality5",get_total_exp_quality5,set_total_exp_quality5,true);
		addMember(l,"total_exp_quality6",get_total_exp_quality6,set_total_exp_quality6,true);
		addMember(l,"total_exp_quality7",get_total_exp_quality7,set_total_exp_quality7,true);
		addMember(l,"total_exp_quality8",get_total_exp_quality8,set_total_exp_quality8,true);
		addMember(l,"total_exp_quality9",get_total_exp_quality9,set_total_exp_quality9,true);
		addMember(l,"total_exp_quality10",get_total_exp_quality10,set_total_exp_quality10,true);
		// Comes last so the metatable is built after every member has been added. It links the Lua
		// type to typeof(TypeGemStrengthCost) and uses constructor when a script creates a new
		// instance.
		createTypeMetatable(l,constructor, typeof(TypeGemStrengthCost));
	}
}
