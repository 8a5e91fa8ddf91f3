/*
 * Binds TypeRebelAward for Lua scripts. reg registers Key and six Int32 properties (id, itemid,
 * itemnum, needexploit, minlevel, maxlevel), each backed by a get_/set_ callback, on the
 * "TypeRebelAward" type table. It then creates the metatable with constructor as the factory. Each
 * callback reads the instance from stack slot 1 and, for setters, the value from slot 2. It pushes
 * true and then any result, and returns the count of values pushed. Exceptions are caught and
 * turned into a Lua error by error.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Stateless: all behaviour is in the static callbacks, and the award object itself is passed in on
/// the Lua stack each time.
/// </summary>
public class Lua_TypeRebelAward : LuaObject {
	public Lua_TypeRebelAward() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeRebelAward o = new TypeRebelAward();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemid(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemid(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemnum(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemnum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemnum(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemnum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexploit(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexploit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexploit(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexploit=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_minlevel(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minlevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_minlevel(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.minlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxlevel(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxlevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxlevel(IntPtr l) {
		try {
			TypeRebelAward self=(TypeRebelAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		// All six properties pass true as the last argument, making them instance members. Key is
		// added by its method name. createTypeMetatable has to come after every addMember so that
		// the finished table is bound to typeof(TypeRebelAward).
		getTypeTable(l,"TypeRebelAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"needexploit",get_needexploit,set_needexploit,true);
		addMember(l,"minlevel",get_minlevel,set_minlevel,true);
		addMember(l,"maxlevel",get_maxlevel,set_maxlevel,true);
		createTypeMetatable(l,constructor, typeof(TypeRebelAward));
	}
}
