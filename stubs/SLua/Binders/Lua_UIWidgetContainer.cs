// Stand-in for SLua's generated binder of UIWidgetContainer (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIWidgetContainer : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWidgetContainer");
		createTypeMetatable(l,null,typeof(UIWidgetContainer),typeof(UnityEngine.MonoBehaviour));
	}
}
