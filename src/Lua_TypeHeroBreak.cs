/*
 * Exposes TypeHeroBreak to Lua through SLua. Each static callback finds its target object on the
 * Lua stack and does one thing: a call, a field read or a field write. It then pushes a true flag
 * followed by any result, and returns how many values it pushed. reg must run against a Lua state
 * before scripts can use the type. It binds Key as a method, binds each int field as a
 * getter/setter property, and finally attaches a metatable whose constructor makes a fresh
 * TypeHeroBreak. Every callback catches exceptions and hands them to error, so a bad cast or
 * argument leaves through that path.
 */
using System;
using SLua;
/// <summary>
/// Holds no state of its own; every binding is a static member built on the inherited LuaObject
/// helpers.
/// </summary>
public class Lua_TypeHeroBreak : LuaObject {
	public Lua_TypeHeroBreak() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Uses the parameterless constructor, so every field starts at its default until Lua
			// assigns it through the setters below.
			TypeHeroBreak o = new TypeHeroBreak();
			// The true flag goes first and the object second, which is why the count returned is 2
			// rather than 1.
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf yields the object in the self slot, and the explicit cast throws
			// InvalidCastException if Lua passed something else; the catch turns that into an
			// error result.
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			// Whatever Key returns is pushed unchanged, so Lua sees exactly the key value the
			// object computes.
			var ret=self.Key();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			// Getters push the flag and then the field's current value, returning 2 for those two
			// stack entries.
			pushValue(l, true);
			pushValue(l, self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			// Slot 1 holds the object, so the new value is read from argument 2. If checkType
			// throws, the assignment on the next line never runs and the field keeps its old
			// value.
			checkType(l,2,out v);
			self.level=v;
			pushValue(l, true);
			// Only the flag is pushed, so setters return 1 and give Lua no value back.
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_id(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.item_id);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_id(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Stored as given: item_id is not checked against any item list here.
			self.item_id=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_item_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.item_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_item_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.item_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_item_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.total_item_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_item_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The total is set on its own; nothing in this setter keeps it consistent with
			// item_num.
			self.total_item_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_host_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.host_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_host_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.host_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_id(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_id(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_id=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_money_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_money_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.money_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_money_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.total_money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_money_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// As with the item totals, total_money_num is written independently of money_num; Lua
			// must keep the pair consistent itself.
			self.total_money_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_hero_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.hero_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_hero_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.hero_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_hero_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.total_hero_num);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_hero_num(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.total_hero_num=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_inc_percent(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.inc_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_inc_percent(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The setter applies no range check, so any Int32 from Lua, including negatives, is
			// stored in inc_percent as given.
			self.inc_percent=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_require_level(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.require_level);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_require_level(IntPtr l) {
		try {
			TypeHeroBreak self=(TypeHeroBreak)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// require_level is stored without being compared to level; any rule linking the two is
			// outside this wrapper.
			self.require_level=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table under the name Lua scripts use. All addMember calls must
		// come before createTypeMetatable, which completes the type.
		getTypeTable(l,"TypeHeroBreak");
		// Registered under the method's own name, so Lua calls it as obj:Key().
		addMember(l,Key);
		// Each property takes a getter and a setter; the trailing true marks it as an instance
		// member, read and written on a TypeHeroBreak object rather than on the type table.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"item_num",get_item_num,set_item_num,true);
		addMember(l,"total_item_num",get_total_item_num,set_total_item_num,true);
		addMember(l,"host_num",get_host_num,set_host_num,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"total_money_num",get_total_money_num,set_total_money_num,true);
		addMember(l,"hero_num",get_hero_num,set_hero_num,true);
		addMember(l,"total_hero_num",get_total_hero_num,set_total_hero_num,true);
		addMember(l,"inc_percent",get_inc_percent,set_inc_percent,true);
		addMember(l,"require_level",get_require_level,set_require_level,true);
		// constructor is the callback Lua runs when it calls the type to create an object; without
		// this step the members above are never attached.
		createTypeMetatable(l,constructor, typeof(TypeHeroBreak));
	}
}
