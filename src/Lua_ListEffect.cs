/*
 * Exposes ListEffect's ListVerticallyEffect method to Lua through SLua. The overload is chosen by
 * how many arguments Lua passed, and the method is registered on the ListEffect type table.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ListEffect : LuaObject {
	public Lua_ListEffect() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ListVerticallyEffect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// argc includes self in slot 1. A count of 3 means self plus two ints and selects the
			// two-argument overload. A count of 5 adds two floats and selects the four-argument
			// overload.
			if(argc==3){
				ListEffect self=(ListEffect)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.ListVerticallyEffect(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				ListEffect self=(ListEffect)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				self.ListVerticallyEffect(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Any other count does not raise an error; it returns false plus a message as two
			// results.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ListEffect");
		addMember(l,ListVerticallyEffect);
		createTypeMetatable(l,null, typeof(ListEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
