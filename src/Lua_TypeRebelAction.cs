/*
 * Lets Lua scripts create and edit TypeRebelAction objects through SLua. reg builds the
 * "TypeRebelAction" type table, adds the Key method and a getter/setter pair for each of the five
 * Int32 fields, then creates the metatable with constructor as the Lua-side factory. Every
 * callback uses one stack protocol: it pushes true, then any result, and returns how many values
 * it pushed. Getters and Key return 2, setters return 1. An exception raised by the cast, an
 * argument read or the member access is caught and passed to error instead of leaving the
 * callback.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Has only static callbacks. The TypeRebelAction being worked on arrives on the Lua stack, not as
/// a field of this class.
/// </summary>
public class Lua_TypeRebelAction : LuaObject {
	public Lua_TypeRebelAction() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelAction o = new TypeRebelAction();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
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
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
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
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			System.Int32 v;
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
	static public int get_action(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.action);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_action(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.action=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_diffculty(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.diffculty);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_diffculty(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.diffculty=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moneyid(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moneyid(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.moneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moneynum(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneynum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moneynum(IntPtr l) {
		try {
			TypeRebelAction self=(TypeRebelAction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.moneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		// getTypeTable comes first so that each addMember has a table to fill. createTypeMetatable
		// runs last, once all members are in place, and ties that table to typeof(TypeRebelAction)
		// with constructor as the call handler.
		getTypeTable(l,"TypeRebelAction");
		addMember(l,Key);
		// Each field becomes a Lua property backed by its get_/set_ pair, and the final true marks
		// it as an instance member. For example, obj.moneynum = 5 reaches set_moneynum with obj in
		// slot 1 and 5 in slot 2.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"action",get_action,set_action,true);
		addMember(l,"diffculty",get_diffculty,set_diffculty,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"moneynum",get_moneynum,set_moneynum,true);
		createTypeMetatable(l,constructor, typeof(TypeRebelAction));
	}
}
