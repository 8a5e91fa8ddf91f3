/*
 * Exposes TypeEquipsuitMgr to Lua through SLua using the same pattern. Each callback pulls the
 * manager from slot 1, forwards to one method and pushes true before the result. reg binds the
 * methods and a read-only static It, and ties the metatable to TableManager<int,TypeEquipsuit>.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_TypeEquipsuitMgr : LuaObject{
	public Lua_TypeEquipsuitMgr()    {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeEquipsuitMgr o;
			o=new TypeEquipsuitMgr();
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
			TypeEquipsuitMgr self=(TypeEquipsuitMgr)checkSelf(l);
			TypeEquipsuit a1;
			checkType<TypeEquipsuit>(l,2,out a1);
			int ret=self.MakeKey(a1);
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
			TypeEquipsuitMgr self=(TypeEquipsuitMgr)checkSelf(l);
			int ret=self.indexRead();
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
			TypeEquipsuitMgr self=(TypeEquipsuitMgr)checkSelf(l);
			string ret=self.TablePath();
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
			TypeEquipsuitMgr self=(TypeEquipsuitMgr)checkSelf(l);
			int a1;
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
			pushValue(l,TypeEquipsuitMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipsuitMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// It is registered with a null setter, so it is read-only from Lua; the false flag, unlike
		// the true used for instance fields, matches get_It reading a static.
		addMember(l,"It",get_It,null,false);
		// The extra type argument names TableManager<int,TypeEquipsuit> as the parent type for
		// this metatable.
		createTypeMetatable(l,constructor, typeof(TypeEquipsuitMgr),typeof(TableManager<int,TypeEquipsuit>));
	}
}
