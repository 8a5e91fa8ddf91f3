/*
 * Binds TypeArenaStoreMgr for Lua: instance methods for key making, table path, index reading and
 * item lookup, plus the static It. Results are pushed after a leading true. The metatable names
 * TableManager<Int32, TypeArenaStore> as its parent, so inherited bindings stay reachable from
 * Lua.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_TypeArenaStoreMgr : LuaObject {
	public Lua_TypeArenaStoreMgr() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeArenaStoreMgr o;
			o=new TypeArenaStoreMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			TypeArenaStore a1;
			// Slot 2 must be a TypeArenaStore, and MakeKey's Int32 result follows the flag.
			checkType(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			System.Int32 ret=self.indexRead();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			System.String ret=self.TablePath();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAtType(IntPtr l) {
		try {
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			System.Int32 a1;
			// The Int32 argument comes from slot 2. The returned TypeArenaStore array is pushed as
			// one Lua value.
			checkType(l,2,out a1);
			TypeArenaStore[] ret=self.GetItemAtType(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemAt(IntPtr l) {
		try {
			TypeArenaStoreMgr self=(TypeArenaStoreMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// Same argument handling as GetItemAtType, but a single TypeArenaStore is returned
			// instead of an array.
			TypeArenaStore ret=self.GetItemAt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			// Static read, so no instance is taken from the stack.
			pushValue(l,TypeArenaStoreMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeArenaStoreMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAtType);
		addMember(l,GetItemAt);
		// Registered with no setter and the non-instance flag, so Lua can read It but not assign
		// it.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeArenaStoreMgr),typeof(TableManager<System.Int32,TypeArenaStore>));
	}
}
