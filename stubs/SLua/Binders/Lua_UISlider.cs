// Stand-in for SLua's generated binder of UISlider (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UISlider : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISlider");
		createTypeMetatable(l,null,typeof(UISlider),typeof(UIProgressBar));
	}
}
