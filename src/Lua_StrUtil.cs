/*
 * Binds StrUtil for Lua: a constructor plus the static GetStr, which reads a string from slot 1
 * and pushes true and the returned value.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_StrUtil : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new StrUtil(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetStr_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); var ret=StrUtil.GetStr(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"StrUtil");
		addMember(l,GetStr_s);
		createTypeMetatable(l,constructor,typeof(StrUtil));
	}
}
