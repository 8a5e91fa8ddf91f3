/*
 * Exposes the TypeActivityBeachGoods record to Lua scripts through SLua. reg fills the Lua type
 * table with the Key method and Int32 getter/setter pairs for id, award_type, itemid, itemnum and
 * weight, then creates the metatable with constructor. Each callback takes its instance from stack
 * slot 1 via checkSelf, reads any value from slot 2, and pushes true before its result. Failures
 * are caught and returned through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityBeachGoods : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityBeachGoods o;
			// A new object is made with the parameterless constructor. Lua arguments are not read,
			// and true plus the object are pushed, so 2 is returned.
			o=new TypeActivityBeachGoods();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// The exception is handed to error, and its return value becomes the count Lua sees.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// The cast assumes slot 1 holds a TypeActivityBeachGoods, and a wrong type ends in the
			// catch.
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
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
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			pushValue(l,true);
			// The getter pushes the flag and the current value, so it returns 2.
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
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			System.Int32 v;
			// The value being assigned is read from slot 2. If that fails, the exception skips the
			// assignment, and the field stays as it was.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			// Only the success flag is pushed after a write, so the count is 1.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award_type(IntPtr l) {
		try {
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award_type);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award_type(IntPtr l) {
		try {
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The award_type, itemid, itemnum and weight setters repeat the id pattern, each with
			// an Int32 value.
			self.award_type=v;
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
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			pushValue(l,true);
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
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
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
	static public int get_itemnum(IntPtr l) {
		try {
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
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
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.weight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			TypeActivityBeachGoods self=(TypeActivityBeachGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.weight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers every binding on the Lua table named TypeActivityBeachGoods, with getTypeTable
	/// first and createTypeMetatable last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityBeachGoods");
		// Key is bound as a method, not as a property.
		addMember(l,Key);
		// The true flag makes each of these an instance property, matching checkSelf in both of
		// its accessors.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"weight",get_weight,set_weight,true);
		// The constructor callback and the System.Type link the Lua table to
		// TypeActivityBeachGoods.
		createTypeMetatable(l,constructor, typeof(TypeActivityBeachGoods));
	}
}
