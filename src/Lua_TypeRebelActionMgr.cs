/*
 * Gives Lua access to TypeRebelActionMgr. The instance methods MakeKey, indexRead, TablePath and
 * GetItemAt forward their arguments to the manager and return true plus its result. The read-only
 * static property It returns TypeRebelActionMgr.It. reg names
 * TableManager<System.Int32,TypeRebelAction> as the parent type when it creates the metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeRebelActionMgr : LuaObject {
	public Lua_TypeRebelActionMgr() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelActionMgr o = new TypeRebelActionMgr();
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
			TypeRebelActionMgr self=(TypeRebelActionMgr)checkSelf(l);
			TypeRebelAction a1;
			checkType<TypeRebelAction>(l,2,out a1);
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
			TypeRebelActionMgr self=(TypeRebelActionMgr)checkSelf(l);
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
			TypeRebelActionMgr self=(TypeRebelActionMgr)checkSelf(l);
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
			TypeRebelActionMgr self=(TypeRebelActionMgr)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			TypeRebelAction ret=self.GetItemAt(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelActionMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// It is registered with a getter, a null setter and false, which makes it a static,
		// read-only property reached through the type rather than through an instance.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor, typeof(TypeRebelActionMgr),typeof(TableManager<System.Int32,TypeRebelAction>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TypeRebelActionMgr.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
