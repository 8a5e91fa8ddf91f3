/*
 * Exposes the TypeActivityAction record to Lua scripts through SLua. reg builds the Lua type
 * table, binds the Key method and one getter/setter pair per field, then creates the metatable
 * with constructor as the Lua-side creator. Every bound callback reads its input from the Lua
 * stack l, pushes true ahead of any result, and returns how many values it pushed. Any exception
 * is caught and passed to error instead. The accessors and Key resolve their target with
 * checkSelf, so they act only on a TypeActivityAction that Lua already holds.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityAction : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityAction o;
			o=new TypeActivityAction();
			// The leading true is the success flag, and the count returned below includes it, so 2
			// means the flag plus one value.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// The exception stops here. Whatever error returns is handed back to Lua as this
			// callback's result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads the instance at stack slot 1, the object the call is made on.
			// Argument values start at slot 2, as the setters show.
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			// Key takes no arguments, and its Int32 result is pushed unchanged.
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
	static public int get_award_type(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			// Getters take nothing beyond self and push the field's current value as is.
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
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the value being assigned. If it can't be read as an Int32, the
			// exception goes to the catch before the assignment, so the field keeps its old value.
			checkType(l,2,out v);
			self.award_type=v;
			pushValue(l,true);
			// Setters push only the success flag, so they return 1 rather than 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_time1(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.time1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_time1(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.String v;
			// time1 through time4 are strings, so their setters read slot 2 as System.String
			// rather than Int32; otherwise the four pairs match the Int32 ones.
			checkType(l,2,out v);
			self.time1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_time2(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.time2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_time2(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.time2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_time3(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.time3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_time3(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.time3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_time4(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.time4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_time4(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.time4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_action_id(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.action_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_action_id(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// action_id, action_num, money_id, money_num and award_pro all follow the same Int32
			// pattern as award_type.
			self.action_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_action_num(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.action_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_action_num(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.action_num=v;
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
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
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
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.Int32 v;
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
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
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
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.Int32 v;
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
	static public int get_award_pro(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award_pro);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award_pro(IntPtr l) {
		try {
			TypeActivityAction self=(TypeActivityAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.award_pro=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers every binding on the Lua type table named TypeActivityAction. getTypeTable is
	/// called first and createTypeMetatable last, so all members are added between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityAction");
		// Key is bound as a callable method, not as a property with accessors.
		addMember(l,Key);
		// Each property entry pairs a getter and a setter under its Lua field name. The final true
		// marks it as an instance member, which matches the checkSelf call in both accessors.
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"time1",get_time1,set_time1,true);
		addMember(l,"time2",get_time2,set_time2,true);
		addMember(l,"time3",get_time3,set_time3,true);
		addMember(l,"time4",get_time4,set_time4,true);
		addMember(l,"action_id",get_action_id,set_action_id,true);
		addMember(l,"action_num",get_action_num,set_action_num,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"award_pro",get_award_pro,set_award_pro,true);
		// The constructor callback becomes what Lua runs to create a new TypeActivityAction, and
		// the System.Type ties this table to that C# class.
		createTypeMetatable(l,constructor, typeof(TypeActivityAction));
	}
}
