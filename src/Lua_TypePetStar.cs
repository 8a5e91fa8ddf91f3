/*
 * Exposes the C# TypePetStar record to Lua through SLua, so scripts can create one, call Key() and
 * read or write each of its integer fields. reg runs once per Lua state and fills the type table
 * "TypePetStar" with the callbacks below, then seals it with createTypeMetatable. Each callback
 * takes the raw Lua state, finds the C# object at stack slot 1, pushes a leading true followed by
 * any results, and returns how many values it pushed. Any exception thrown in a body is caught and
 * handed to error(l,e), so it never unwinds into native Lua code.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
/// <summary>
/// Holds no state of its own; every member is a static callback that works only on the Lua stack it
/// is given.
/// </summary>
public class Lua_TypePetStar : LuaObject {
	public Lua_TypePetStar() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypePetStar o;
			o=new TypePetStar();
			// The first pushed value is the success flag, and the return count of 2 includes it,
			// so Lua gets true and then the new object.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Turns the exception into a Lua error result, so the script sees a failure and not a
			// crash of the host.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads the receiver from slot 1, so a call from Lua with colon syntax, such
			// as p:Key(), is needed to put the object there.
			TypePetStar self=(TypePetStar)checkSelf(l);
			int ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			// Each getter reads the field at the time of the call, so Lua sees any change made
			// from C# since the last read.
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			// The new value sits at slot 2, after the receiver at slot 1; for p.id = 7, slot 1
			// holds p and slot 2 holds 7.
			checkType(l,2,out v);
			// The write goes straight to the C# object, so later reads from C# or Lua see 7 with
			// nothing else to do.
			self.id=v;
			pushValue(l,true);
			// A setter returns no value to Lua, so only the success flag is pushed and the count
			// is 1, not 2 as in the getters.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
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
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.quality=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.star);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Traced example: p.star = 3 runs this setter, which stores 3 and returns 1; a
			// following read of p.star runs get_star, which pushes true and 3 and returns 2.
			self.star=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_level(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_level(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_level=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_id(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_id(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_item_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_item_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_item_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_item_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.need_item_num=v;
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
			TypePetStar self=(TypePetStar)checkSelf(l);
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
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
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
	static public int get_money_id(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_id(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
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
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_money_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_inc_percent(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			// The value goes to Lua as a plain integer; the binding does no scaling or range
			// check, whatever the field name suggests.
			pushValue(l,self.inc_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_inc_percent(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.inc_percent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_property_trans(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.property_trans);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_property_trans(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Stores the int as given; no checks are made against the other fields such as
			// inc_percent or total_item_num.
			self.property_trans=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_item_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_item_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_item_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_item_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_piece_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_piece_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_piece_num(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_piece_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_money(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.total_money);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_money(IntPtr l) {
		try {
			TypePetStar self=(TypePetStar)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.total_money=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Must run while the Lua state is set up and before any script touches TypePetStar; the order
	/// is getTypeTable first, then members, then createTypeMetatable to finish the table.
	/// </summary>
	static public void reg(IntPtr l) {
		// Opens the table under the Lua name "TypePetStar"; the addMember calls that follow fill
		// this table.
		getTypeTable(l,"TypePetStar");
		// Key is added as a method, so Lua calls it and does not read it as a field.
		addMember(l,Key);
		// Each field is paired with its getter and setter, so Lua reads and writes look like plain
		// field access; true marks it as an instance member that needs an object in slot 1.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"need_level",get_need_level,set_need_level,true);
		addMember(l,"need_item_id",get_need_item_id,set_need_item_id,true);
		addMember(l,"need_item_num",get_need_item_num,set_need_item_num,true);
		addMember(l,"piece_num",get_piece_num,set_piece_num,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"inc_percent",get_inc_percent,set_inc_percent,true);
		addMember(l,"property_trans",get_property_trans,set_property_trans,true);
		addMember(l,"total_item_num",get_total_item_num,set_total_item_num,true);
		addMember(l,"total_piece_num",get_total_piece_num,set_total_piece_num,true);
		addMember(l,"total_money",get_total_money,set_total_money,true);
		// Binds constructor so that calling the type from Lua builds a new TypePetStar, and ties
		// the table to the C# type so pushed TypePetStar values get these members.
		createTypeMetatable(l,constructor, typeof(TypePetStar));
	}
}
