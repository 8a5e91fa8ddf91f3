// Stand-in for SLua's generated binder of UICenterOnChild (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UICenterOnChild : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICenterOnChild");
		createTypeMetatable(l,null,typeof(UICenterOnChild),typeof(UnityEngine.MonoBehaviour));
	}
}
