/*
 * Binds FunctionClass into Lua with a constructor and three static texture helpers; static
 * wrappers have no self, so they read their arguments from stack index 1 upward.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_FunctionClass : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new FunctionClass(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ChangeTextureForLua_s(IntPtr l) {
		try { UnityEngine.Transform a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=FunctionClass.ChangeTextureForLua(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ChangeTexture_s(IntPtr l) {
		try {
			// ChangeTexture has two overloads, so the wrapper picks one by the number of values on
			// the stack: 2 calls the Transform, string form and 3 adds a bool. Any other count,
			// such as 1 or 4, falls through to the error.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { UnityEngine.Transform a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=FunctionClass.ChangeTexture(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==3) { UnityEngine.Transform a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); bool a3; checkType(l,3,out a3); var ret=FunctionClass.ChangeTexture(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function ChangeTexture_s to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int GetTexByPath_s(IntPtr l) {
		// Passes one path string and pushes what GetTexByPath returns after the flag.
		try { string a1; checkType(l,1,out a1); var ret=FunctionClass.GetTexByPath(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"FunctionClass");
		addMember(l,ChangeTextureForLua_s);
		addMember(l,ChangeTexture_s);
		addMember(l,GetTexByPath_s);
		createTypeMetatable(l,constructor,typeof(FunctionClass));
	}
}
