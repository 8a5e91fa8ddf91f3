/*
 * Exposes TypeHeroBreakMgr to Lua through SLua using the same pattern. Each callback resolves
 * self, forwards one call and pushes a true flag before the result. reg binds four methods and the
 * static It property. It then builds the metatable naming TableManager<int,TypeHeroBreak> as the
 * base type.
 */
using System;
using SLua;
public class Lua_TypeHeroBreakMgr : LuaObject {
	public Lua_TypeHeroBreakMgr() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroBreakMgr o = new TypeHeroBreakMgr();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(IntPtr l) {
		try {
			TypeHeroBreakMgr self=(TypeHeroBreakMgr)checkSelf(l);
			TypeHeroBreak a1;
			// The TypeHeroBreak argument is converted before MakeKey runs, so a wrong argument
			// fails without the manager being touched.
			checkType<TypeHeroBreak>(l,2,out a1);
			var ret=self.MakeKey(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(IntPtr l) {
		try {
			TypeHeroBreakMgr self=(TypeHeroBreakMgr)checkSelf(l);
			var ret=self.indexRead();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(IntPtr l) {
		try {
			TypeHeroBreakMgr self=(TypeHeroBreakMgr)checkSelf(l);
			var ret=self.TablePath();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(IntPtr l) {
		try {
			TypeHeroBreakMgr self=(TypeHeroBreakMgr)checkSelf(l);
			System.Int32 a1;
			// The wrapper does no bounds check of its own; any exception GetItemAt throws for a
			// bad index is returned through error.
			checkType(l,2,out a1);
			var ret=self.GetItemAt(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l, true);
			// It is static, so no self is read from the stack. Whatever It currently holds,
			// including null, is pushed.
			pushValue(l, TypeHeroBreakMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroBreakMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter with false makes It a read-only member of the type rather than of
		// instances.
		addMember(l,"It",get_It,null,false);
		// The extra type argument tells SLua that TableManager<int,TypeHeroBreak> is the base type
		// of TypeHeroBreakMgr.
		createTypeMetatable(l,constructor, typeof(TypeHeroBreakMgr),typeof(TableManager<int,TypeHeroBreak>));
	}
}
