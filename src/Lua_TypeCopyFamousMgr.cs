/*
 * Exposes the table manager TypeCopyFamousMgr to Lua scripts through SLua. reg builds the Lua type
 * table: MakeKey, indexRead, TablePath and GetData become instance methods, It becomes a static
 * read-only property, and the metatable is chained to TableManager<int, TypeCopyFamous>. Each
 * binding forwards to the managed object and returns its results to Lua on the stack.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCopyFamousMgr : LuaObject {
	public Lua_TypeCopyFamousMgr() {}
	/// <summary>
	/// Builds a new manager on every Lua call. Every binding here pushes true as a success flag
	/// before its results, so the 2 returned counts the flag plus the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var o = new TypeCopyFamousMgr();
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
			var self=(TypeCopyFamousMgr)checkSelf(l);
			TypeCopyFamous a1;
			// Argument 1 is the manager, read by checkSelf; argument 2 must convert to
			// TypeCopyFamous, or the thrown exception goes to error.
			checkType<TypeCopyFamous>(l,2,out a1);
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
			var self=(TypeCopyFamousMgr)checkSelf(l);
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
			var self=(TypeCopyFamousMgr)checkSelf(l);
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
			var self=(TypeCopyFamousMgr)checkSelf(l);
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
			// No checkSelf here, because It is read from the type, not from an instance.
			pushValue(l,TypeCopyFamousMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyFamousMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter and false flag register It as static and read-only from Lua.
		addMember(l,"It",get_It,null,false);
		// Passing TableManager<int, TypeCopyFamous> as the parent lets Lua resolve inherited
		// members through that base type's metatable.
		createTypeMetatable(l,constructor, typeof(TypeCopyFamousMgr), typeof(TableManager<int, TypeCopyFamous>));
	}
}
