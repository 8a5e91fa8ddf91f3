// Stand-in for SLua's generated binder of UIWrapContent (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIWrapContent : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWrapContent");
		createTypeMetatable(l,null,typeof(UIWrapContent),typeof(UnityEngine.MonoBehaviour));
	}
}
