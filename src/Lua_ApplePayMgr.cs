/// <summary>
/// Exposes ApplePayMgr to Lua through SLua: each static wrapper reads the target instance and
/// arguments from the Lua stack, calls the matching C# method or field, and pushes its results
/// back. Every wrapper returns the number of values it pushed, and on success the first value is
/// always true, followed by a result where there is one. reg must run against a Lua state to build
/// the "ApplePayMgr" type table; only after that can Lua scripts reach these wrappers by name. Any
/// exception is caught and passed to SLua's error helper.
/// </summary>
public class Lua_ApplePayMgr : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetCharge(System.IntPtr l) {
		try {
			// checkSelf reads the instance at stack index 1 (the Lua `self`), so real arguments
			// start at index 2; a wrong or missing self throws and ends up in the catch below.
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetCharge(a1);
			// The lone true is the success flag and the return value of 1 tells Lua how many
			// values were pushed; void calls push nothing else.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			// Exceptions from argument checks or from SetCharge itself are not rethrown into
			// native code; error(l,e) builds the Lua-side result and its return value is passed
			// straight back.
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int LockScreen(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.LockScreen(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int RequestApplePay(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RequestApplePay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_productInfo(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.productInfo);
			// Getters push two values, the success flag and then the field, so the return count is
			// 2 rather than 1.
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_productInfo(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Collections.Generic.List<System.String> v;
			// The Lua value at index 2 has to convert to a List<string>; if it cannot, checkType
			// throws and the field keeps its old value.
			checkType(l,2,out v);
			self.productInfo=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_appPayId(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.appPayId);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_appPayId(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.appPayId=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_chargeId(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.chargeId);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_chargeId(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.chargeId=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rmb(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rmb);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rmb(System.IntPtr l) {
		try {
			ApplePayMgr self=(ApplePayMgr)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rmb=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(System.IntPtr l) {
		try {
			// It is static, so no self is read from the stack and the call works without an
			// instance.
			pushValue(l,true);
			pushValue(l,ApplePayMgr.It);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		// getTypeTable opens the table every addMember below writes into, so it has to come first,
		// and createTypeMetatable has to come last.
		getTypeTable(l,"ApplePayMgr");
		addMember(l,SetCharge);
		addMember(l,LockScreen);
		addMember(l,RequestApplePay);
		// The trailing true marks productInfo, appPayId, chargeId and rmb as instance members with
		// both a getter and a setter.
		addMember(l,"productInfo",get_productInfo,set_productInfo,true);
		addMember(l,"appPayId",get_appPayId,set_appPayId,true);
		addMember(l,"chargeId",get_chargeId,set_chargeId,true);
		addMember(l,"rmb",get_rmb,set_rmb,true);
		// A null setter makes It read-only from Lua, and false registers it on the type rather
		// than on instances.
		addMember(l,"It",get_It,null,false);
		// Passing MonoBehaviour as the base type lets Lua reach inherited members through the
		// parent's metatable.
		createTypeMetatable(l,null, typeof(ApplePayMgr),typeof(UnityEngine.MonoBehaviour));
	}
}
