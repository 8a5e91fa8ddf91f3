/*
 * Registers UESliderEffect for Lua with no members and no constructor, under MonoBehaviour.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UESliderEffect : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UESliderEffect");
		createTypeMetatable(l,null,typeof(UESliderEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
