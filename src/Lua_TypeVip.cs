/// <summary>
/// Exposes TypeVip to Lua scripts through SLua. reg fills the "TypeVip" type table with Key as a
/// method and level, exp, vipaward, desc and firstaward as read-write properties, then builds the
/// metatable around constructor. Each callback pushes true as a success flag, then its result if it
/// has one, and returns the count pushed: 2 for getters and Key, 1 for setters. Any exception,
/// including a failed cast of the receiver or of an argument, is caught and reported to Lua through
/// error(l,e). Four fields are Int32 and desc is a string, which changes only the checkType
/// overload its setter uses.
/// </summary>
public class Lua_TypeVip : SLua.LuaObject {
	public Lua_TypeVip() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeVip o;
			o=new TypeVip();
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
			// checkSelf yields the receiver; a value of another type fails this cast and goes to
			// the catch block.
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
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
	static public int get_level(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.level);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Index 2 is the assigned value, with index 1 the object; for vip.level = 3 this
			// stores 3 in level.
			SLua.LuaObject.checkType(l,2,out v);
			self.level=v;
			SLua.LuaObject.pushValue(l,true);
			// Only the success flag is pushed, so a setter returns 1.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_exp(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.exp);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_exp(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.exp=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_vipaward(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.vipaward);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_vipaward(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.vipaward=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_desc(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.desc);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_desc(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			System.String v;
			// The string overload of checkType reads desc, unlike the Int32 reads used by the
			// other four setters.
			SLua.LuaObject.checkType(l,2,out v);
			self.desc=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_firstaward(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.firstaward);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_firstaward(System.IntPtr l) {
		try {
			TypeVip self=(TypeVip)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.firstaward=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Every addMember call writes into the table opened by getTypeTable, so the type table has to
	/// be fetched first.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeVip");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Key));
		// The true flag registers level as an instance property that resolves self from the stack;
		// every other field here uses the same form.
		SLua.LuaObject.addMember(l,"level",get_level,set_level,true);
		SLua.LuaObject.addMember(l,"exp",get_exp,set_exp,true);
		SLua.LuaObject.addMember(l,"vipaward",get_vipaward,set_vipaward,true);
		SLua.LuaObject.addMember(l,"desc",get_desc,set_desc,true);
		SLua.LuaObject.addMember(l,"firstaward",get_firstaward,set_firstaward,true);
		// Passing constructor lets Lua create TypeVip objects by calling the type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeVip));
	}
}
