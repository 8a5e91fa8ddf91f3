/*
 * Exposes TypeRebelAwardMgr to Lua. MakeKey, indexRead, TablePath and GetData each call the
 * manager taken from slot 1 and return true plus the result, and the static It property hands back
 * TypeRebelAwardMgr.It. The metatable is created with TableManager<System.Int32,TypeRebelAward>
 * named as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeRebelAwardMgr : LuaObject {
	public Lua_TypeRebelAwardMgr() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelAwardMgr o = new TypeRebelAwardMgr();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeRebelAwardMgr self=(TypeRebelAwardMgr)checkSelf(l);
			TypeRebelAward a1;
			checkType<TypeRebelAward>(l,2,out a1);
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
			TypeRebelAwardMgr self=(TypeRebelAwardMgr)checkSelf(l);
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
			TypeRebelAwardMgr self=(TypeRebelAwardMgr)checkSelf(l);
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
			TypeRebelAwardMgr self=(TypeRebelAwardMgr)checkSelf(l);
			TypeRebelAward[] ret=self.GetData();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelAwardMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// A null setter with false makes It a static, read-only property.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeRebelAwardMgr),typeof(TableManager<System.Int32,TypeRebelAward>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TypeRebelAwardMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
