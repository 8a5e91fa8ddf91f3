/// <summary>
/// Exposes TypeCopyFamous to Lua through SLua, using the same callback pattern as the TypeCopyElite
/// binding. Each static method reads the receiver and any argument from the Lua stack, touches one
/// field or calls Key, and reports a leading true status plus any value. reg builds the
/// TypeCopyFamous type table from these callbacks and must run before scripts use the type. All six
/// fields are Int32, and Lua can both read and write them.
/// </summary>
public class Lua_TypeCopyFamous : SLua.LuaObject {
	public Lua_TypeCopyFamous() {}

	/// <summary>
	/// Every callback keeps this attribute so it can be passed to native Lua as a LuaCSFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// No Lua arguments are read; a default TypeCopyFamous is returned after the true flag,
			// giving 2 results.
			TypeCopyFamous o = new TypeCopyFamous();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// SLua.LuaObject.error turns the exception into a Lua-side error report, so it never
			// crosses into native code.
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			// Key's result is pushed unchanged as the second result.
			var ret=self.Key();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chapter(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.chapter);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chapter(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			// System.Int32 is the same type as the int used in the TypeCopyElite setters.
			System.Int32 v;
			// Slot 2 is the assigned value and slot 1 the receiver, so obj.chapter = 7 reads 7; if
			// checkType throws, chapter is left as it was.
			SLua.LuaObject.checkType(l,2,out v);
			self.chapter=v;
			SLua.LuaObject.pushValue(l,true);
			// Setters report just the status flag.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// startid, endid, serialid, precopy and award repeat chapter's getter/setter shape exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_startid(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.startid);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_startid(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.startid=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_endid(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.endid);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_endid(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.endid=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_serialid(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.serialid);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_serialid(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.serialid=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_precopy(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.precopy);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_precopy(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.precopy=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.award);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award(System.IntPtr l) {
		try {
			TypeCopyFamous self=(TypeCopyFamous)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.award=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// getTypeTable must open the TypeCopyFamous table first and createTypeMetatable must come
	/// last, since the addMember calls in between fill that open table.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeCopyFamous");
		SLua.LuaObject.addMember(l,Key);

		// true registers each field as an instance member; unlike the Elite manager, no parent
		// type is passed to createTypeMetatable below.
		SLua.LuaObject.addMember(l,"chapter",get_chapter,set_chapter,true);
		SLua.LuaObject.addMember(l,"startid",get_startid,set_startid,true);
		SLua.LuaObject.addMember(l,"endid",get_endid,set_endid,true);
		SLua.LuaObject.addMember(l,"serialid",get_serialid,set_serialid,true);
		SLua.LuaObject.addMember(l,"precopy",get_precopy,set_precopy,true);
		SLua.LuaObject.addMember(l,"award",get_award,set_award,true);
		// Lua-side construction is routed to the constructor callback above.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeCopyFamous));
	}
}
