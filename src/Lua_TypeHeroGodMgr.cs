/// <summary>
/// Exposes TypeHeroGodMgr to Lua with a constructor, the instance methods MakeKey, indexRead,
/// TablePath and GetItemAt, and the static It as a read-only property. Each wrapper uses the same
/// return convention of true followed by the result. reg names TableManager&lt;Int32,
/// TypeHeroGod&gt; as the base type when building the metatable.
/// </summary>
public class Lua_TypeHeroGodMgr : SLua.LuaObject {
	public Lua_TypeHeroGodMgr() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=new TypeHeroGodMgr();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}

	/// <summary>
	/// Takes a TypeHeroGod from slot 2 through the generic checkType and returns the Int32 key the
	/// manager computes for it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			TypeHeroGod a1;
			SLua.LuaObject.checkType<TypeHeroGod>(l,2,out a1);
			System.Int32 ret=self.MakeKey(a1);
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
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 ret=self.indexRead();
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
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Reads an Int32 index from slot 2 and pushes the TypeHeroGod that GetItemAt returns after the
	/// true flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetItemAt(System.IntPtr l) {
		try {
			TypeHeroGodMgr self=(TypeHeroGodMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			TypeHeroGod ret=self.GetItemAt(a1);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Static accessor, so it skips checkSelf because It belongs to the type rather than an
	/// instance. Only the flag and the value are pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeHeroGodMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeHeroGodMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetItemAt);
		// A null setter and false register It as a static, read-only member, so Lua cannot assign
		// to it.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// Passing TableManager<Int32, TypeHeroGod> links this type to that base type's bindings.
		SLua.LuaObject.createTypeMetatable(l,constructor,typeof(TypeHeroGodMgr),typeof(TableManager<System.Int32,TypeHeroGod>));
	}
}
