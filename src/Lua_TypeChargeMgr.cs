/// <summary>
/// Exposes TypeChargeMgr, the table manager for TypeCharge rows, to Lua through SLua. It wraps four
/// instance methods and the static It accessor. Instance wrappers resolve the manager from slot 1,
/// call the C# method, and return the status flag plus one result. reg builds the metatable with
/// TableManager&lt;System.Int32,TypeCharge&gt; named as the parent type.
/// </summary>
public class Lua_TypeChargeMgr : SLua.LuaObject {
	public Lua_TypeChargeMgr() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeChargeMgr o;
			{
				// A fresh manager is created here, separate from the object that It returns.
				o=new TypeChargeMgr();
				SLua.LuaObject.pushValue(l,true);
				SLua.LuaObject.pushValue(l,o);
				return 2;
			}
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int MakeKey(System.IntPtr l) {
		try {
			TypeChargeMgr self=(TypeChargeMgr)SLua.LuaObject.checkSelf(l);
			TypeCharge a1;
			// The row to key is taken from slot 2 as a TypeCharge, so Lua must pass a bound
			// TypeCharge object.
			SLua.LuaObject.checkType<TypeCharge>(l,2,out a1);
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
			TypeChargeMgr self=(TypeChargeMgr)SLua.LuaObject.checkSelf(l);
			// The int from indexRead is passed back unchanged.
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
			TypeChargeMgr self=(TypeChargeMgr)SLua.LuaObject.checkSelf(l);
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
			TypeChargeMgr self=(TypeChargeMgr)SLua.LuaObject.checkSelf(l);
			// The whole TypeCharge array is pushed as one value after the flag.
			TypeCharge[] ret=self.GetData();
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
			// Static read with no self argument, so Lua can call it on the type table itself.
			SLua.LuaObject.pushValue(l,TypeChargeMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeChargeMgr");
		SLua.LuaObject.addMember(l,MakeKey);
		SLua.LuaObject.addMember(l,indexRead);
		SLua.LuaObject.addMember(l,TablePath);
		SLua.LuaObject.addMember(l,GetData);
		// It is registered read-only and as a static member, matching get_It.
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// Both the bound type and its TableManager parent are given, mirroring the
		// TypeCampbatRankMgr binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeChargeMgr),typeof(TableManager<System.Int32,TypeCharge>));
	}
}
