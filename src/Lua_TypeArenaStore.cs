/*
 * Makes TypeArenaStore usable from Lua. reg registers eleven Int32 fields as properties, plus Key
 * and a constructor. Each property has a getter that pushes true and the field, and a setter that
 * reads slot 2 into the field and pushes only true. Failures in any callback are routed through
 * error, so Lua receives an error rather than a partial result.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_TypeArenaStore : LuaObject {
	public Lua_TypeArenaStore() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeArenaStore o;
			o=new TypeArenaStore();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// The Int32 from Key goes back to Lua after the success flag, making two return
			// values.
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 ret=self.Key();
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
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			// The field value reaches Lua as a number, since every field in this binding is Int32.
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
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			// Slot 1 is the object being assigned to and slot 2 the new value, matching how Lua
			// passes obj.id = v to a setter.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			// On the Lua side this is read as the plain property "type", exactly as the C# field
			// is named.
			pushValue(l,self.type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Whatever Int32 Lua supplies is stored as is; this setter applies no range check.
			self.type=v;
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
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			// Each property read is a separate call into C#, so Lua code that reads itemid
			// repeatedly crosses the boundary each time.
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemid(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Setting itemid changes only this field. No other field is recomputed from it here.
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemnum(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemnum(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// An update such as o.itemnum = o.itemnum + 1 in Lua runs get_itemnum and then this
			// setter, as two separate calls.
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_moneyid(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			// cost_moneyid and cost_moneynum are bound independently, so Lua reads them one at a
			// time.
			pushValue(l,self.cost_moneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_moneyid(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The stored value is exactly what later getters return, because no conversion is
			// applied beyond reading Int32.
			self.cost_moneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_moneynum(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_moneynum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_moneynum(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cost_moneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_itemid(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			// Identical in shape to the other getters: the flag comes first, then the field.
			pushValue(l,self.cost_itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_itemid(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// As with every setter here, the only value returned to Lua is the success flag.
			self.cost_itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_itemnum(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_itemnum(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cost_itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needrank(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			// needrank is exposed read-write, so Lua can change it on a live instance as well as
			// read it.
			pushValue(l,self.needrank);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needrank(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needrank=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needlevel(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needlevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needlevel(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Zero and negative values are accepted, since checkType only requires an Int32.
			self.needlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_discount(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.discount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_discount(IntPtr l) {
		try {
			TypeArenaStore self=(TypeArenaStore)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// discount is stored as a raw Int32 with no scaling or bounds applied.
			self.discount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeArenaStore");
		// Key is added as a plain method and the fields as properties. The two kinds share this
		// one type table.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"cost_moneyid",get_cost_moneyid,set_cost_moneyid,true);
		addMember(l,"cost_moneynum",get_cost_moneynum,set_cost_moneynum,true);
		addMember(l,"cost_itemid",get_cost_itemid,set_cost_itemid,true);
		addMember(l,"cost_itemnum",get_cost_itemnum,set_cost_itemnum,true);
		addMember(l,"needrank",get_needrank,set_needrank,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"discount",get_discount,set_discount,true);
		// No parent type is passed, unlike the manager bindings, so lookups do not fall through to
		// a base type's members.
		createTypeMetatable(l,constructor, typeof(TypeArenaStore));
	}
}
