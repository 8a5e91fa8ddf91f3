/*
 * Binds TypeActivityActionMgr to Lua with SLua, so scripts can call the manager's instance methods
 * and read It through the type itself. Each callback pushes true and then its result, returning 2,
 * or passes any exception to error. The metatable is created with TableManager<System.Int32,
 * TypeActivityAction> as the parent type, which links this table to that generic base.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityActionMgr : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeActivityActionMgr o;
			o=new TypeActivityActionMgr();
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
			TypeActivityActionMgr self=(TypeActivityActionMgr)checkSelf(l);
			TypeActivityAction a1;
			// MakeKey requires argument 2 to be a TypeActivityAction, which the typed checkType
			// enforces, and pushes the Int32 key the manager computes from it.
			checkType<TypeActivityAction>(l,2,out a1);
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
			TypeActivityActionMgr self=(TypeActivityActionMgr)checkSelf(l);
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
			TypeActivityActionMgr self=(TypeActivityActionMgr)checkSelf(l);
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
			TypeActivityActionMgr self=(TypeActivityActionMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The Int32 in slot 2 goes straight to GetItemAt, and the result is pushed with
			// whatever type the call returns.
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
			// It is read from the class rather than from an instance, so this callback does no
			// checkSelf.
			pushValue(l,true);
			pushValue(l,TypeActivityActionMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityActionMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// Passing null for the setter and false for the instance flag registers It as a static
		// property with only a getter.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeActivityActionMgr),typeof(TableManager<System.Int32, TypeActivityAction>));
	}
}
