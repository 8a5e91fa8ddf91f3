/// <summary>
/// Lets Lua scripts use the TypeTreasureMeltingMgr table manager. reg adds MakeKey, indexRead,
/// TablePath and GetItemAt as instance methods and It as a read-only static property, and names
/// TableManager&lt;Int32, TypeTreasureMelting&gt; as the base type when building the metatable.
/// Each callback pushes true before its result, returns the number of values pushed, and sends any
/// exception through error(l,e).
/// </summary>
public class Lua_TypeTreasureMeltingMgr : SLua.LuaObject {
	public Lua_TypeTreasureMeltingMgr() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeTreasureMeltingMgr o;
			o=new TypeTreasureMeltingMgr();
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
			TypeTreasureMeltingMgr self=(TypeTreasureMeltingMgr)SLua.LuaObject.checkSelf(l);
			TypeTreasureMelting a1;
			// The argument at index 2 must convert to TypeTreasureMelting before MakeKey computes
			// its Int32 key on this manager.
			SLua.LuaObject.checkType<TypeTreasureMelting>(l,2,out a1);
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
			TypeTreasureMeltingMgr self=(TypeTreasureMeltingMgr)SLua.LuaObject.checkSelf(l);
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
			TypeTreasureMeltingMgr self=(TypeTreasureMeltingMgr)SLua.LuaObject.checkSelf(l);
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
	static public int GetItemAt(System.IntPtr l) {
		try {
			TypeTreasureMeltingMgr self=(TypeTreasureMeltingMgr)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The Int32 at index 2 goes straight to GetItemAt; whatever that method throws for a
			// bad index is turned into a Lua error by the catch.
			SLua.LuaObject.checkType(l,2,out a1);
			TypeTreasureMelting ret=self.GetItemAt(a1);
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
			// It is read from the type rather than an instance, so no checkSelf call is made and
			// Lua needs no receiver.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeTreasureMeltingMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeTreasureMeltingMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetItemAt));
		// A null setter together with the false flag makes It a read-only static member.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// Naming the base type lets lookups on this type reach members that TableManager defines
		// beyond the four added above.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeTreasureMeltingMgr),typeof(TableManager<System.Int32,TypeTreasureMelting>));
	}
}
