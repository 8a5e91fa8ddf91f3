// Stand-in for SLua's generated binder of UICenterOnClick (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UICenterOnClick : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICenterOnClick");
		createTypeMetatable(l,null,typeof(UICenterOnClick),typeof(UnityEngine.MonoBehaviour));
	}
}
