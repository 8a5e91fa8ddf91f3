/*
 * Registers EnhancelScrollView with Lua as a MonoBehaviour subtype, with no constructor and no
 * members.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_EnhancelScrollView : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"EnhancelScrollView");
		createTypeMetatable(l,null,typeof(EnhancelScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
