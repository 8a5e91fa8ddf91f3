/// <summary>
/// Lets Lua scripts use the TypeVipMgr table manager. reg adds MakeKey, indexRead, TablePath and
/// GetData as instance methods and It as a read-only static property, and names
/// TableManager&lt;Int32, TypeVip&gt; as the base type. Each callback pushes true before any
/// result, returns the number of values pushed, and routes exceptions through error(l,e).
/// </summary>
public class Lua_TypeVipMgr : SLua.LuaObject {
	public Lua_TypeVipMgr() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TypeVipMgr o;
			o=new TypeVipMgr();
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
			TypeVipMgr self=(TypeVipMgr)SLua.LuaObject.checkSelf(l);
			TypeVip a1;
			// The argument at index 2 must convert to TypeVip before MakeKey computes its Int32
			// key on this manager.
			SLua.LuaObject.checkType<TypeVip>(l,2,out a1);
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
			TypeVipMgr self=(TypeVipMgr)SLua.LuaObject.checkSelf(l);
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
			TypeVipMgr self=(TypeVipMgr)SLua.LuaObject.checkSelf(l);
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
			TypeVipMgr self=(TypeVipMgr)SLua.LuaObject.checkSelf(l);
			// GetData returns the whole TypeVip array, which is pushed to Lua as a single value.
			TypeVip[] ret=self.GetData();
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
			// It is static, so no receiver is checked and Lua can read it from the type itself.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,TypeVipMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"TypeVipMgr");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(MakeKey));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(indexRead));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(TablePath));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetData));
		SLua.LuaObject.addMember(l,"It",get_It,null,false);
		// Naming the base type lets lookups on this type reach members that TableManager defines
		// beyond those added above.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(TypeVipMgr),typeof(TableManager<System.Int32,TypeVip>));
	}
}
