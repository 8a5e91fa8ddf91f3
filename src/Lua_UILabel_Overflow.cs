/*
 * Registers the four UILabel.Overflow values with Lua as integer members of an enum table, so
 * scripts can name them.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UILabel_Overflow : LuaObject {
	public Lua_UILabel_Overflow() {}
	static public void reg(IntPtr l) {
		getEnumTable(l,"UILabel.Overflow");
		addMember(l,(int)UILabel.Overflow.ShrinkContent, "ShrinkContent");
		addMember(l,(int)UILabel.Overflow.ClampContent, "ClampContent");
		addMember(l,(int)UILabel.Overflow.ResizeFreely, "ResizeFreely");
		addMember(l,(int)UILabel.Overflow.ResizeHeight, "ResizeHeight");
		// Pops the enum table off the Lua stack so registration leaves the stack balanced.
		LuaDLL.lua_pop(l, 1);
	}
}
