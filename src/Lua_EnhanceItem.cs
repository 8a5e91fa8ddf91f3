/*
 * Registers EnhanceItem with Lua as a MonoBehaviour subtype, with no constructor and no members.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_EnhanceItem : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"EnhanceItem");
		createTypeMetatable(l,null,typeof(EnhanceItem),typeof(UnityEngine.MonoBehaviour));
	}
}
