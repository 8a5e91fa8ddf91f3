// Stand-in for SLua's generated binder of UIProgressBar (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIProgressBar : LuaObject {
	static public int get_foregroundWidget(IntPtr l) {
		try { var self=(UIProgressBar)checkSelf(l); pushValue(l,true); pushValue(l,self.foregroundWidget); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_foregroundWidget(IntPtr l) {
		try { var self=(UIProgressBar)checkSelf(l); UIWidget v; checkType(l,2,out v); self.foregroundWidget=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value(IntPtr l) {
		try { var self=(UIProgressBar)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		try { var self=(UIProgressBar)checkSelf(l); float v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIProgressBar");
		addMember(l,"foregroundWidget",get_foregroundWidget,set_foregroundWidget,true);
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null,typeof(UIProgressBar),typeof(UIWidgetContainer));
	}
}
