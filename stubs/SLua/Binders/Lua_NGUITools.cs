// Stand-in for SLua's generated binder of NGUITools (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_NGUITools : LuaObject {
	static public int SetLayer_s(IntPtr l) {
		try { UnityEngine.GameObject a1; checkType(l,1,out a1); int a2; checkType(l,2,out a2); NGUITools.SetLayer(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetActive_s(IntPtr l) {
		try { UnityEngine.Behaviour a1; checkType(l,1,out a1); var ret=NGUITools.GetActive(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int CreateUI_s(IntPtr l) {
		try { bool a1; checkType(l,1,out a1); var ret=NGUITools.CreateUI(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"NGUITools");
		addMember(l,SetLayer_s);
		addMember(l,GetActive_s);
		addMember(l,CreateUI_s);
		createTypeMetatable(l,null,typeof(NGUITools));
	}
}
