/// <summary>
/// Exposes TypeTreasureMelting to Lua scripts through SLua. reg fills the "TypeTreasureMelting"
/// type table with Key as a method and pos, gemid, cost_money_id and cost_money_num as read-write
/// properties, then builds the metatable around constructor. Every callback follows one convention:
/// it pushes true as a success flag, then any result, and returns how many values it pushed, so
/// getters return 2 and setters 1. Exceptions inside a callback are caught and passed to error(l,e)
/// rather than escaping into the Lua runtime. Scripts can create or index the type only after reg
/// has run against the Lua state.
/// </summary>
public class Lua_TypeTreasureMelting : SLua.LuaObject {
	public Lua_TypeTreasureMelting() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeTreasureMelting o;
			o=new TypeTreasureMelting();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// checkSelf yields the receiver; a value that is not a TypeTreasureMelting fails this
			// cast and ends in the catch block.
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			// Key takes no arguments, so nothing past the receiver is read from the stack.
			System.Int32 ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pos(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.pos);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pos(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Index 2 holds the assigned value because index 1 is the object itself; for obj.pos =
			// 7 this stores 7 in pos.
			SLua.LuaObject.checkType(l,2,out v);
			self.pos=v;
			SLua.LuaObject.pushValue(l,true);
			// Setters push only the success flag, so they return 1 instead of 2.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gemid(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.gemid);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gemid(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.gemid=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_money_id(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.cost_money_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_money_id(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cost_money_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cost_money_num(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.cost_money_num);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cost_money_num(System.IntPtr l) {
		try {
			TypeTreasureMelting self=(TypeTreasureMelting)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cost_money_num=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Every addMember call writes into the table that getTypeTable opened, so the type table has
	/// to be fetched first.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeTreasureMelting");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// The true flag marks pos as an instance property whose getter and setter resolve self
		// from the stack; the next three fields are registered the same way.
		SLua.LuaObject.addMember(l,"pos",get_pos,set_pos,true);
		SLua.LuaObject.addMember(l,"gemid",get_gemid,set_gemid,true);
		SLua.LuaObject.addMember(l,"cost_money_id",get_cost_money_id,set_cost_money_id,true);
		SLua.LuaObject.addMember(l,"cost_money_num",get_cost_money_num,set_cost_money_num,true);
		// Passing constructor here is what lets Lua create new TypeTreasureMelting objects by
		// calling the type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeTreasureMelting));
	}
}
