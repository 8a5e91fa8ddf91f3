/*
 * Registers UIDialog for Lua by type alone, with MonoBehaviour as its parent.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UIDialog : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIDialog");
		createTypeMetatable(l,null,typeof(UIDialog),typeof(UnityEngine.MonoBehaviour));
	}
}
