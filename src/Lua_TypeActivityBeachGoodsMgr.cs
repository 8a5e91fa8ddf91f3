/*
 * Binds TypeActivityBeachGoodsMgr to Lua with SLua, so scripts can call the manager's instance
 * methods and read It through the type. Each callback pushes true and then its result, returning
 * 2, or hands any exception to error. The metatable is given TableManager<System.Int32,
 * TypeActivityBeachGoods> as its parent type, which links this table to that generic base.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityBeachGoodsMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityBeachGoodsMgr o;
			o=new TypeActivityBeachGoodsMgr();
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
			TypeActivityBeachGoodsMgr self=(TypeActivityBeachGoodsMgr)checkSelf(l);
			TypeActivityBeachGoods a1;
			// Argument 2 must be a TypeActivityBeachGoods, and the typed checkType enforces that.
			// The manager's MakeKey turns it into the Int32 that gets pushed.
			checkType<TypeActivityBeachGoods>(l,2,out a1);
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
			TypeActivityBeachGoodsMgr self=(TypeActivityBeachGoodsMgr)checkSelf(l);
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
			TypeActivityBeachGoodsMgr self=(TypeActivityBeachGoodsMgr)checkSelf(l);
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
	static public int GetItemAt(IntPtr l) {
		try {
			TypeActivityBeachGoodsMgr self=(TypeActivityBeachGoodsMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The Int32 index from slot 2 is passed straight to GetItemAt, and whatever it returns
			// is pushed unchanged.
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
			// No instance is needed here, because It is read from the class, so checkSelf is not
			// called.
			pushValue(l,true);
			pushValue(l,TypeActivityBeachGoodsMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityBeachGoodsMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter and a false instance flag register It as a static property with only a
		// getter.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeActivityBeachGoodsMgr),typeof(TableManager<System.Int32, TypeActivityBeachGoods>));
	}
}
