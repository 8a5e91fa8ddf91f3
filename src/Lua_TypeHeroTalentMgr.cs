/*
 * Exposes TypeHeroTalentMgr to Lua through SLua. reg builds the type table, attaches each static
 * wrapper, and links the metatable to TableManager<int, TypeHeroTalent> so Lua also sees the base
 * type. Each wrapper reads self and its arguments from the Lua stack, calls the C# member, and
 * pushes a success flag before any result.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;


public class Lua_TypeHeroTalentMgr : LuaObject
{
	/// <summary>
	/// MonoPInvokeCallback lets the native Lua runtime call this static method under ahead-of-time
	/// compilation. Returning 2 counts the leading true plus the new instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
static public int constructor(IntPtr l) {
		try {
			TypeHeroTalentMgr o=new TypeHeroTalentMgr();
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
			TypeHeroTalentMgr self=(TypeHeroTalentMgr)checkSelf(l);
			TypeHeroTalent a1;
			// Index 2 is the first argument after self at index 1. If checkType throws on an
			// unconvertible value, the catch turns that into a Lua error.
			checkType<TypeHeroTalent>(l,2,out a1);
			var ret=self.MakeKey(a1);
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
			TypeHeroTalentMgr self=(TypeHeroTalentMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l,true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeHeroTalentMgr self=(TypeHeroTalentMgr)checkSelf(l);
			var ret=self.TablePath();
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
			TypeHeroTalentMgr self=(TypeHeroTalentMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetItemAt(a1);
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
			pushValue(l,TypeHeroTalentMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroTalentMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter and false register It as a read-only static property, read from the type
		// rather than from an instance.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeHeroTalentMgr),typeof(TableManager<System.Int32,TypeHeroTalent>));
	}
}
