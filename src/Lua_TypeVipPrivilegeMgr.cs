/*
 * Binds TypeVipPrivilegeMgr to Lua in the same pattern as the record wrapper: each callback takes
 * the receiver from slot 1, forwards to one manager method and returns the true flag plus the
 * result. MakeKey reads a TypeVipPrivilege from slot 2 and GetItemAt reads an Int32 from slot 2.
 * It is read from the static TypeVipPrivilegeMgr.It with no receiver at all.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeVipPrivilegeMgr : LuaObject {
	public Lua_TypeVipPrivilegeMgr() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeVipPrivilegeMgr o;
			o=new TypeVipPrivilegeMgr();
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
			 TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)checkSelf(l);
			TypeVipPrivilege a1;
			checkType<TypeVipPrivilege>(l,2,out a1);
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
			 TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)checkSelf(l);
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
			 TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)checkSelf(l);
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
			 TypeVipPrivilegeMgr self=(TypeVipPrivilegeMgr)checkSelf(l);
			System.Int32 a1;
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
			pushValue(l,TypeVipPrivilegeMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeVipPrivilegeMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter with false registers It as a read-only static member, so scripts can read
		// it but have no setter to assign through.
		addMember(l,"It",get_It,null,false);
		// The extra type argument names TableManager<int, TypeVipPrivilege> as the parent type in
		// Lua, so the manager is set up under that base type's binding.
		createTypeMetatable(l,constructor, typeof(TypeVipPrivilegeMgr),typeof(TableManager<System.Int32, TypeVipPrivilege>));
	}
}
