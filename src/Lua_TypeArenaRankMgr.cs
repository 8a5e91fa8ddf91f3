/*
 * Binds TypeArenaRankMgr for Lua: four instance methods and the static It, all using the same
 * leading-true result convention. The metatable names TableManager<Int32, TypeArenaRank> as its
 * parent, so Lua lookups can reach members bound for that base type.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_TypeArenaRankMgr : LuaObject {
	public Lua_TypeArenaRankMgr() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeArenaRankMgr o;
			o=new TypeArenaRankMgr();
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
			TypeArenaRankMgr self=(TypeArenaRankMgr)checkSelf(l);
			TypeArenaRank a1;
			// Slot 2 must hold a TypeArenaRank. MakeKey's Int32 result is pushed after the flag.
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
			TypeArenaRankMgr self=(TypeArenaRankMgr)checkSelf(l);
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
			TypeArenaRankMgr self=(TypeArenaRankMgr)checkSelf(l);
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
	static public int GetData(IntPtr l) {
		try {
			TypeArenaRankMgr self=(TypeArenaRankMgr)checkSelf(l);
			TypeArenaRank[] ret=self.GetData();
			pushValue(l,true);
			// The whole array goes to Lua as a single value rather than as separate results.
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
			pushValue(l,TypeArenaRankMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeArenaRankMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter and false flag register It as a read-only, non-instance member.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeArenaRankMgr),typeof(TableManager<System.Int32,TypeArenaRank>));
	}
}
