/*
 * Gives Lua the static getCurve lookup by string and read-write access to a UICurve component's
 * AnimationCurve. No constructor is passed at registration.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UICurve : LuaObject {
	static public int getCurve_s(IntPtr l) {
		// Static wrapper: with no object before it, the string key is at slot 1.
		try { string a1; checkType(l,1,out a1); var ret=UICurve.getCurve(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_curve(IntPtr l) {
		try { var self=(UICurve)checkSelf(l); pushValue(l,true); pushValue(l,self.curve); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_curve(IntPtr l) {
		try { var self=(UICurve)checkSelf(l); UnityEngine.AnimationCurve v; checkType(l,2,out v); self.curve=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICurve");
		addMember(l,getCurve_s);
		// The true flag makes curve a per-instance property, served by get_curve and set_curve.
		addMember(l,"curve",get_curve,set_curve,true);
		createTypeMetatable(l,null,typeof(UICurve),typeof(UnityEngine.MonoBehaviour));
	}
}
