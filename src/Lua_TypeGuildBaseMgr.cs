/*
 * Exposes TypeGuildBaseMgr to Lua through SLua. reg fills the type table and links its metatable
 * to TableManager<int,TypeGuildBase>, so Lua also sees the parent's members. Each wrapper reads
 * its arguments from the Lua stack, calls the manager, pushes true and then the result, and
 * returns 2.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeGuildBaseMgr : LuaObject {
	public Lua_TypeGuildBaseMgr() {}
	/// <summary>
	/// MonoPInvokeCallback lets a static method be passed to native Lua as a callback under
	/// ahead-of-time compilation. Every wrapper in both bindings carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGuildBaseMgr o;
			o=new TypeGuildBaseMgr();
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
			TypeGuildBaseMgr self=(TypeGuildBaseMgr)checkSelf(l);
			TypeGuildBase a1;
			checkType(l,2,out a1);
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
			TypeGuildBaseMgr self=(TypeGuildBaseMgr)checkSelf(l);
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
			TypeGuildBaseMgr self=(TypeGuildBaseMgr)checkSelf(l);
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
			TypeGuildBaseMgr self=(TypeGuildBaseMgr)checkSelf(l);
			System.Int32 a1;
			// For mgr:GetItemAt(3), the manager sits at stack index 1 and 3 at index 2. So a1
			// becomes 3.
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
			pushValue(l,TypeGuildBaseMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildBaseMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// It has no setter, and false marks it as a non-instance member. That is why get_It reads
		// TypeGuildBaseMgr.It on the type without calling checkSelf.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeGuildBaseMgr),typeof(TableManager<System.Int32,TypeGuildBase>));
	}
}
