/*
 * Exposes the manager for TypeHeroDiaowen records to Lua through SLua, so Lua can reach the shared
 * It instance and call MakeKey, indexRead, TablePath and GetItemAt on it. Registration also names
 * TableManager<Int32, TypeHeroDiaowen> as the base type, so Lua sees that base's members as well.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeHeroDiaowenMgr : LuaObject {
	public Lua_TypeHeroDiaowenMgr() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroDiaowenMgr o=new TypeHeroDiaowenMgr();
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
			TypeHeroDiaowenMgr self=(TypeHeroDiaowenMgr)checkSelf(l);
			TypeHeroDiaowen a1;
			// The generic checkType requires slot 2 to hold a TypeHeroDiaowen object; a missing or
			// wrong argument throws and ends in error.
			checkType<TypeHeroDiaowen>(l,2,out a1);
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
			TypeHeroDiaowenMgr self=(TypeHeroDiaowenMgr)checkSelf(l);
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
			TypeHeroDiaowenMgr self=(TypeHeroDiaowenMgr)checkSelf(l);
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
			TypeHeroDiaowenMgr self=(TypeHeroDiaowenMgr)checkSelf(l);
			System.Int32 a1;
			// GetItemAt takes two Int32 arguments from slots 2 and 3, in the same order the C#
			// method receives them.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			var ret=self.GetItemAt(a1,a2);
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
		// There is no checkSelf call because It is static; Lua reads it from the type table, not
		// from an instance.
		try {
			pushValue(l,true);
			pushValue(l,TypeHeroDiaowenMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroDiaowenMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// The null setter and the false flag make It a read-only static member in Lua.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeHeroDiaowenMgr),typeof(TableManager<System.Int32, TypeHeroDiaowen>));
	}
}
