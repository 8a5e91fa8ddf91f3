// Stand-in for SLua's generated binder of UIInput (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIInput : LuaObject {
	static public int get_value(IntPtr l) {
		try { var self=(UIInput)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		try { var self=(UIInput)checkSelf(l); string v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIInput");
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null,typeof(UIInput),typeof(UnityEngine.MonoBehaviour));
	}
}
