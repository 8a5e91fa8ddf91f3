/// <summary>
/// Exposes TypeCopyElite and its manager TypeCopyEliteMgr to Lua through SLua. Every static method
/// here is a native callback that reads its arguments from the Lua stack, forwards the call to the
/// C# object, and puts the results back on the stack. Getter wrappers push a true status flag, then
/// the value, and return 2. Setter wrappers read slot 2, assign it, push true and return 1. Any
/// exception is handed to SLua.LuaObject.error instead. Nothing here is reachable until reg builds
/// the named Lua type table from these callbacks.
/// </summary>
public class Lua_TypeCopyElite : SLua.LuaObject {
	public Lua_TypeCopyElite() {}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a LuaCSFunction; every
	/// callback in the class carries it and keeps the static (IntPtr) signature.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// Lua arguments are never read here, so a Lua-side construction always yields a
			// default TypeCopyElite, whatever the script passes.
			TypeCopyElite o = new TypeCopyElite();
			// The true pushed first is the success flag, and returning 2 tells Lua that both it
			// and the new object are results; every wrapper below keeps this flag-then-value
			// order.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// Exceptions never escape into native Lua code; error receives the exception, and its
			// return value becomes the result count instead.
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Key(System.IntPtr l) {
		try {
			// checkSelf fetches the receiver, which sits ahead of any argument read from slot 2;
			// if it is not a TypeCopyElite, the cast throws and the catch below reports it.
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			// Whatever Key returns is pushed unchanged as the second result.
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
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// The field's current int is pushed; for example, a chapter of 3 gives the Lua results
			// true, 3.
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
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			// Slot 2 holds the assigned value because slot 1 is the receiver, so obj.chapter = 5
			// reads 5 here; if checkType throws, the assignment below never runs and chapter keeps
			// its old value.
			SLua.LuaObject.checkType(l,2,out v);
			self.chapter=v;
			SLua.LuaObject.pushValue(l,true);
			// Setters return only the status flag, so the count is 1 rather than 2.
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// name is the only string field in this binding and is pushed as-is.
			SLua.LuaObject.pushValue(l,self.name);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			string v;
			// Uses the same slot-2 read as the int setters, but typed as string.
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// The remaining fields, start_copy_id through invade_copy, are all ints, and each
	/// getter/setter pair has exactly the shape of chapter's.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_start_copy_id(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.start_copy_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_start_copy_id(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// Any int that Lua supplies is stored unchanged; this wrapper applies no range check.
			self.start_copy_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_end_copy_id(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.end_copy_id);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_end_copy_id(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.end_copy_id=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_star1(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.star1);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star1(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.star1=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award1(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.award1);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award1(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.award1=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_star2(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.star2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star2(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.star2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award2(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.award2);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award2(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.award2=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_star3(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.star3);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star3(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.star3=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_award3(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.award3);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_award3(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.award3=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_levels(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.levels);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_levels(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.levels=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_sceneaward(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.sceneaward);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sceneaward(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.sceneaward=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_invade_copy(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.invade_copy);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_invade_copy(System.IntPtr l) {
		try {
			TypeCopyElite self=(TypeCopyElite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.invade_copy=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// reg must run before Lua scripts can reach TypeCopyElite. getTypeTable opens the table that
	/// the addMember calls fill, and createTypeMetatable finishes it, so that order has to be kept.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeCopyElite");
		// This overload takes only the callback, with no explicit name string, unlike the property
		// entries below.
		SLua.LuaObject.addMember(l,Key);

		// Each property entry pairs a getter with a setter, and the trailing true marks it as an
		// instance member. A field added to TypeCopyElite needs its own wrapper pair and line here
		// to be visible from Lua.
		SLua.LuaObject.addMember(l,"chapter",get_chapter,set_chapter,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"start_copy_id",get_start_copy_id,set_start_copy_id,true);
		SLua.LuaObject.addMember(l,"end_copy_id",get_end_copy_id,set_end_copy_id,true);
		SLua.LuaObject.addMember(l,"star1",get_star1,set_star1,true);
		SLua.LuaObject.addMember(l,"award1",get_award1,set_award1,true);
		SLua.LuaObject.addMember(l,"star2",get_star2,set_star2,true);
		SLua.LuaObject.addMember(l,"award2",get_award2,set_award2,true);
		SLua.LuaObject.addMember(l,"star3",get_star3,set_star3,true);
		SLua.LuaObject.addMember(l,"award3",get_award3,set_award3,true);
		SLua.LuaObject.addMember(l,"levels",get_levels,set_levels,true);
		SLua.LuaObject.addMember(l,"sceneaward",get_sceneaward,set_sceneaward,true);
		SLua.LuaObject.addMember(l,"invade_copy",get_invade_copy,set_invade_copy,true);
		// The constructor callback is attached here, so construction from Lua goes through
		// constructor above.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeCopyElite));
	}
}

/// <summary>
/// Binds the manager for TypeCopyElite rows, exposing its query methods and the static It member to
/// Lua.
/// </summary>
public class Lua_TypeCopyEliteMgr : SLua.LuaObject {
	public Lua_TypeCopyEliteMgr() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// Like the TypeCopyElite constructor, this ignores Lua arguments and builds a fresh
			// manager.
			TypeCopyEliteMgr o = new TypeCopyEliteMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)SLua.LuaObject.checkSelf(l);
			TypeCopyElite tbl;
			// The generic checkType pulls a TypeCopyElite object from slot 2, as in
			// mgr:MakeKey(row); MakeKey's result is pushed unchanged.
			SLua.LuaObject.checkType<TypeCopyElite>(l,2,out tbl);
			var ret=self.MakeKey(tbl);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int indexRead(System.IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)SLua.LuaObject.checkSelf(l);
			// indexRead, TablePath and GetData take no arguments, so only the receiver is read
			// before the call is forwarded.
			var ret=self.indexRead();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int TablePath(System.IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)SLua.LuaObject.checkSelf(l);
			var ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetData(System.IntPtr l) {
		try {
			TypeCopyEliteMgr self=(TypeCopyEliteMgr)SLua.LuaObject.checkSelf(l);
			var ret=self.GetData();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			// It is static, so no receiver is checked, and the value is read from
			// TypeCopyEliteMgr.It on every access rather than cached by the binding.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeCopyEliteMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeCopyEliteMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetData);
		// A null setter and the false instance flag make It a read-only member reached through the
		// type itself.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// The extra type argument declares TableManager<int, TypeCopyElite> as the parent type,
		// linking this metatable to that base class's binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeCopyEliteMgr),typeof(TableManager<System.Int32,TypeCopyElite>));
	}
}
