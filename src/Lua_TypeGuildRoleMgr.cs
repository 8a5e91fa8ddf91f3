/*
 * Binds TypeGuildRoleMgr for Lua: scripts can create one, call MakeKey, indexRead, TablePath and
 * GetItemAt on an instance, and read the static It property. reg registers the type with
 * TableManager<Int32, TypeGuildRole> as its base type, and every callback returns true followed by
 * its result.
 */
using System;
using SLua;
using LuaInterface;


public class Lua_TypeGuildRoleMgr : LuaObject {
	public Lua_TypeGuildRoleMgr() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGuildRoleMgr o;
			o = new TypeGuildRoleMgr();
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
			TypeGuildRoleMgr self=(TypeGuildRoleMgr)checkSelf(l);
            TypeGuildRole a1;
            // The second argument must be a TypeGuildRole; its key comes from
            // TypeGuildRoleMgr.MakeKey and is passed back unchanged.
            checkType<TypeGuildRole>(l,2,out a1);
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
			TypeGuildRoleMgr self=(TypeGuildRoleMgr)checkSelf(l);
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
			TypeGuildRoleMgr self=(TypeGuildRoleMgr)checkSelf(l);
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
			TypeGuildRoleMgr self=(TypeGuildRoleMgr)checkSelf(l);
			System.Int32 a1;
			// The index is passed straight to GetItemAt with no bounds check here; any exception
			// it throws becomes a Lua error.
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
	
	/// <summary>
	/// It is static, so no self is read from the stack; scripts get it from the type itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TypeGuildRoleMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildRoleMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter leaves It with no write callback, so Lua can only read it.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeGuildRoleMgr),typeof(TableManager<Int32, TypeGuildRole>));
  }
}
