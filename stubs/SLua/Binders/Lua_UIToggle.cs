// Stand-in for SLua's generated binder of UIToggle (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIToggle : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIToggle");
		createTypeMetatable(l,null,typeof(UIToggle),typeof(UIWidgetContainer));
	}
}
