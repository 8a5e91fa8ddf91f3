/*
 * Lets Lua scripts use TypeHero objects through SLua. The file provides a constructor, the Key
 * method, and a getter/setter pair for each of thirty TypeHero members. reg opens the Lua type
 * table named "TypeHero", attaches Key and each member pair by name, and then builds the metatable
 * with constructor as the way to create new instances. Every callback uses the same stack
 * convention: it pushes true first, then any result, and returns the count of values it pushed.
 * Any exception is caught and passed to error. Getters and setters act on the instance returned by
 * checkSelf, and setters read the new value from stack index 2.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds only static callbacks plus reg, so one registration serves every Lua state passed to reg.
/// There is no per-object state here, and each call works on whatever TypeHero instance is on the
/// Lua stack.
/// </summary>
public class Lua_TypeHero : LuaObject {
	public Lua_TypeHero() {
	}
	/// <summary>
	/// Creates a TypeHero with its parameterless constructor and hands it to Lua. reg passes this
	/// method to createTypeMetatable, so it is the path Lua uses to construct the type. Lua
	/// arguments are not read, so any extra values on the stack are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			TypeHero o;
			o=new TypeHero();
			// The true flag goes on the stack before the object, so the caller sees two values:
			// the flag first, then the instance. That is why the method returns 2 rather than 1.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Any exception is caught here and passed to error, which receives the state and
			// exception. Its return value becomes this callback's result count, so failures never
			// escape across the Lua boundary as C# exceptions.
			return error(l,e);
		}
	}
	/// <summary>
	/// Calls TypeHero.Key on the Lua-side instance and returns its Int32 result. reg registers this
	/// as a plain member under its method name, unlike the fields, which go through named
	/// getter/setter pairs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf returns an object, and the cast throws InvalidCastException when the value
			// is not a TypeHero. That exception lands in the catch below, like any other failure.
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			// Two values are reported: the true flag and Key's result.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for id. It pushes the flag, then the current Int32 value, and returns 2. The
	/// remaining getters in this file are identical in shape and differ only in the member they
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for id. The value to store is read from stack index 2, with the instance at the
	/// position checkSelf reads. Only the flag is pushed back, so the count is 1, not 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			// checkType converts stack slot 2 to Int32. If the conversion throws, the exception is
			// caught below before the assignment, so the member keeps its old value.
			checkType(l,2,out v);
			// The assignment happens only after both the instance and the value have been read. A
			// failure in either step leaves the object unchanged.
			self.id=v;
			pushValue(l,true);
			// Returns 1 because only the success flag was pushed. A setter returns no value to Lua
			// beyond that flag.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for name, one of the three string members alongside icon and desc. The string is
	/// pushed as it is stored on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for name. It reads slot 2 as System.String rather than Int32, which is the only
	/// difference from the integer setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemid(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for itemid. It follows the id setter exactly: instance from checkSelf, Int32 from
	/// slot 2, then one pushed flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemid(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_camp(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.camp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for camp. The Int32 from slot 2 is stored without any range check, so any value that
	/// checkType accepts is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_camp(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.camp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.quality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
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
	/// <summary>
	/// Getters and setters for p1 through p5 are five separate pairs, not an indexed accessor. reg
	/// registers each name individually, so adding a p6 would need a new pair and a new addMember
	/// line.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p3(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p3(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p4(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p4(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p5(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p5(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_setup(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.setup);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for setup, another plain Int32 store with the same flag-only return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_setup(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.setup=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// skill_1 through skill_5 repeat the p1–p5 pattern. Each slot has its own getter, setter and
	/// registration line.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_3(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_3(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_4(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_4(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_5(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_5(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_experience(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.experience);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for experience. The value is copied as an Int32, and nothing here adjusts other
	/// members when it changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_experience(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.experience=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The sell_money_id_N and sell_money_num_N pairs are independent members. Setting one does not
	/// touch its partner, so Lua code must update both when needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_id_1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_id_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_id_1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_money_id_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_num_1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_num_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_num_1(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_money_num_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_id_2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_id_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_id_2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_money_id_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_money_num_2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_money_num_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_money_num_2(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_money_num_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for sell_item_id. Like every getter here, it reads the member directly on the
	/// instance that checkSelf produced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_item_id(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_item_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_item_id(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_item_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sell_item_num(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sell_item_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sell_item_num(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sell_item_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for attacktype. It returns the stored Int32 with the usual leading true flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attacktype(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attacktype);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attacktype(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.attacktype=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_piece_num(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.piece_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_piece_num(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.piece_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.icon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for icon, the second string member. It reads slot 2 with the String overload of
	/// checkType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.icon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for chip_id. It is a separate member from piece_num, and each has its own accessor
	/// pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chip_id(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chip_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chip_id(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.chip_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for modelid, an Int32 member exposed with the same two-value return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelid(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.modelid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelid(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_desc(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.desc);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for desc, the last string member and the last accessor that reg registers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_desc(IntPtr l) {
		try {
			TypeHero self=(TypeHero)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.desc=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers TypeHero with the given Lua state. The order of calls is fixed: getTypeTable
	/// first, then every addMember call, and createTypeMetatable last. addMember receives only the
	/// state and the member, so the table it fills is the one set up by getTypeTable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHero");
		// Key is added without a name string, unlike the field entries below, which pass an
		// explicit Lua name with a getter and setter.
		addMember(l,Key);
		// Each field entry pairs a Lua name with its getter and setter. All thirty entries pass
		// the same trailing true, so a new field should copy this form.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"camp",get_camp,set_camp,true);
		addMember(l,"sell",get_sell,set_sell,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"p1",get_p1,set_p1,true);
		addMember(l,"p2",get_p2,set_p2,true);
		addMember(l,"p3",get_p3,set_p3,true);
		addMember(l,"p4",get_p4,set_p4,true);
		addMember(l,"p5",get_p5,set_p5,true);
		addMember(l,"setup",get_setup,set_setup,true);
		addMember(l,"skill_1",get_skill_1,set_skill_1,true);
		addMember(l,"skill_2",get_skill_2,set_skill_2,true);
		addMember(l,"skill_3",get_skill_3,set_skill_3,true);
		addMember(l,"skill_4",get_skill_4,set_skill_4,true);
		addMember(l,"skill_5",get_skill_5,set_skill_5,true);
		addMember(l,"experience",get_experience,set_experience,true);
		addMember(l,"sell_money_id_1",get_sell_money_id_1,set_sell_money_id_1,true);
		addMember(l,"sell_money_num_1",get_sell_money_num_1,set_sell_money_num_1,true);
		addMember(l,"sell_money_id_2",get_sell_money_id_2,set_sell_money_id_2,true);
		addMember(l,"sell_money_num_2",get_sell_money_num_2,set_sell_money_num_2,true);
		addMember(l,"sell_item_id",get_sell_item_id,set_sell_item_id,true);
		addMember(l,"sell_item_num",get_sell_item_num,set_sell_item_num,true);
		addMember(l,"attacktype",get_attacktype,set_attacktype,true);
		addMember(l,"piece_num",get_piece_num,set_piece_num,true);
		// The Lua names match the C# member names one to one, so scripts see icon, chip_id and the
		// rest under the same spelling.
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"chip_id",get_chip_id,set_chip_id,true);
		addMember(l,"modelid",get_modelid,set_modelid,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Closes registration. It passes constructor as the creation callback and typeof(TypeHero)
		// as the bound type, after all members have been added.
		createTypeMetatable(l,constructor, typeof(TypeHero));
	}
}
