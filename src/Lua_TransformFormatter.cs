/*
 * Binds TransformFormatter for Lua: a static Create that takes a string array, plus instance
 * methods Reduce and Get that take a Unity Transform from slot 2. Get has two overloads and is
 * dispatched on the argument count alone, so argument types are checked only by checkType after a
 * branch is chosen.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TransformFormatter : LuaObject {
	static public int Reduce(IntPtr l) {
		try { var self=(TransformFormatter)checkSelf(l); UnityEngine.Transform a1; checkType(l,2,out a1); bool a2; checkType(l,3,out a2); self.Reduce(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Create_s(IntPtr l) {
		try { string[] a1; checkArray(l,1,out a1); var ret=TransformFormatter.Create(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Get(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Three values on the stack means self, transform and name. Four adds a bool in slot
			// 4. Any other count falls through to the error below.
			if(argc==3) { var self=(TransformFormatter)checkSelf(l); UnityEngine.Transform a1; checkType(l,2,out a1); string a2; checkType(l,3,out a2); var ret=self.Get(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==4) { var self=(TransformFormatter)checkSelf(l); UnityEngine.Transform a1; checkType(l,2,out a1); string a2; checkType(l,3,out a2); bool a3; checkType(l,4,out a3); var ret=self.Get(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function Get to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TransformFormatter");
		addMember(l,Reduce);
		addMember(l,Create_s);
		addMember(l,Get);
		// A null constructor means TransformFormatter objects come into Lua only through Create_s.
		createTypeMetatable(l,null,typeof(TransformFormatter));
	}
}
