/// <summary>
/// Exposes TypeCampbatRankMgr to Lua through SLua. Each wrapper receives the Lua state pointer,
/// takes the manager instance from stack slot 1 and any argument from slot 2, and calls the
/// matching C# member. On success it pushes true followed by the result, and returns 2. reg fills
/// the type table with these wrappers and builds the metatable with
/// TableManager&lt;System.Int32,TypeCampbatRank&gt; named as the parent type.
/// </summary>
public class Lua_TypeCampbatRankMgr : SLua.LuaObject {
	public Lua_TypeCampbatRankMgr() {}
	/// <summary>
	/// The attribute lets Unity ahead-of-time builds hand this static method to native Lua as a C
	/// function, which is why each Lua-callable wrapper carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeCampbatRankMgr o;
			{
				o=new TypeCampbatRankMgr();
				// The status flag goes first, so a Lua call to the constructor receives two
				// values: true, then the new manager.
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,o);
				return 2;
			}
		}
		catch(System.Exception e) {
			// On any exception, the count returned by the error helper replaces the 2 from the
			// success path.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeCampbatRankMgr self=(TypeCampbatRankMgr)SLua.LuaObject.checkSelf(l);
			TypeCampbatRank a1;
			// Slot 2 is read because checkSelf took the manager from slot 1; a Lua call such as
			// mgr:MakeKey(row) fills both.
			SLua.LuaObject.checkType<TypeCampbatRank>(l,2,out a1);
			int ret=self.MakeKey(a1);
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
			TypeCampbatRankMgr self=(TypeCampbatRankMgr)SLua.LuaObject.checkSelf(l);
			int ret=self.indexRead();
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
			TypeCampbatRankMgr self=(TypeCampbatRankMgr)SLua.LuaObject.checkSelf(l);
			System.String ret=self.TablePath();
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
			TypeCampbatRankMgr self=(TypeCampbatRankMgr)SLua.LuaObject.checkSelf(l);
			TypeCampbatRank[] ret=self.GetData();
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
			SLua.LuaObject.pushValue(l,true);
			// It is read as a static member, so no checkSelf call is made and no instance is
			// needed on the stack.
			SLua.LuaObject.pushValue(l,TypeCampbatRankMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeCampbatRankMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetData);
		// It gets a getter and a null setter, so Lua can read It but has no write accessor; false
		// marks it as static, matching get_It.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// The parent type is passed alongside the bound type, so the metatable is linked to the
		// TableManager base.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeCampbatRankMgr),typeof(TableManager<System.Int32,TypeCampbatRank>));
	}
}
