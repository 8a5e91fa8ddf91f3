/*
 * Exposes TypeArenaRank to Lua through SLua, with four Int32 properties, a Key method and a
 * constructor. Every callback pushes true, then any result, and returns how many values it pushed.
 * If an exception is thrown, error reports it instead.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_TypeArenaRank : LuaObject {
	public Lua_TypeArenaRank() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeArenaRank o;
			o=new TypeArenaRank();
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
			// checkSelf takes the instance from slot 1, so Lua must call this as obj:Key() or pass
			// the object first.
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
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
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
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
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			System.Int32 v;
			// The assigned value sits in slot 2 and is read before the field is written, so a
			// failed read leaves id untouched.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			// A setter pushes only the flag, which is why it returns 1 where a getter returns 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ranklowest(IntPtr l) {
		try {
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ranklowest);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ranklowest(IntPtr l) {
		try {
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ranklowest=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rankhighest(IntPtr l) {
		try {
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rankhighest);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rankhighest(IntPtr l) {
		try {
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rankhighest=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rankaward(IntPtr l) {
		try {
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rankaward);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rankaward(IntPtr l) {
		try {
			TypeArenaRank self=(TypeArenaRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rankaward=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable
		// completes it, so any new member belongs between these calls.
		getTypeTable(l,"TypeArenaRank");
		addMember(l,Key);
		// The trailing true registers the property as an instance member, backed by the get_ and
		// set_ callbacks passed with it.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"ranklowest",get_ranklowest,set_ranklowest,true);
		addMember(l,"rankhighest",get_rankhighest,set_rankhighest,true);
		addMember(l,"rankaward",get_rankaward,set_rankaward,true);
		createTypeMetatable(l,constructor, typeof(TypeArenaRank));
	}
}
