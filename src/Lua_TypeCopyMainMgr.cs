/*
 * Exposes the manager TypeCopyMainMgr to Lua in the same shape as the other table-manager
 * bindings. MakeKey takes a TypeCopyMain, indexRead, TablePath and GetData are forwarded instance
 * calls, and It is a static read-only accessor. The metatable is chained to TableManager<int,
 * TypeCopyMain> so inherited members resolve.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCopyMainMgr : LuaObject {
	public Lua_TypeCopyMainMgr() {}
	/// <summary>
	/// Each Lua call constructs a separate manager, distinct from whatever It returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var o = new TypeCopyMainMgr();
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
			var self=(TypeCopyMainMgr)checkSelf(l);
			TypeCopyMain a1;
			// Argument 2 must convert to TypeCopyMain. A record built by the Lua_TypeCopyMain
			// constructor is one way to produce it.
			checkType<TypeCopyMain>(l,2,out a1);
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
			var self=(TypeCopyMainMgr)checkSelf(l);
			var ret=self.indexRead();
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
			var self=(TypeCopyMainMgr)checkSelf(l);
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
	static public int GetData(IntPtr l) {
		try {
			var self=(TypeCopyMainMgr)checkSelf(l);
			var ret=self.GetData();
			pushValue(l,true);
			
		    pushValue(l, ret);
			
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
			// Reads the static It directly, with no instance argument checked.
			pushValue(l,TypeCopyMainMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyMainMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter with false makes It static and read-only on the Lua side.
		addMember(l,"It",get_It,null,false);
		// The parent type TableManager<int, TypeCopyMain> lets Lua find members defined on the
		// base manager.
		createTypeMetatable(l,constructor, typeof(TypeCopyMainMgr), typeof(TableManager<int, TypeCopyMain>));
	}
}
