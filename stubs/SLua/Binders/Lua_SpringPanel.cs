// Stand-in for SLua's generated binder of SpringPanel (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_SpringPanel : LuaObject {
	static public int Begin_s(IntPtr l) {
		try { UnityEngine.GameObject a1; checkType(l,1,out a1); UnityEngine.Vector3 a2; checkType(l,2,out a2); float a3; checkType(l,3,out a3); var ret=SpringPanel.Begin(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_target(IntPtr l) {
		try { var self=(SpringPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.target); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_target(IntPtr l) {
		try { var self=(SpringPanel)checkSelf(l); UnityEngine.Vector3 v; checkType(l,2,out v); self.target=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_strength(IntPtr l) {
		try { var self=(SpringPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.strength); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_strength(IntPtr l) {
		try { var self=(SpringPanel)checkSelf(l); float v; checkType(l,2,out v); self.strength=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onFinished(IntPtr l) {
		try { var self=(SpringPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.onFinished); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onFinished(IntPtr l) {
		try { var self=(SpringPanel)checkSelf(l); SpringPanel.OnFinished v; LuaDelegation.checkDelegate(l,2,out v); self.onFinished=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SpringPanel");
		addMember(l,Begin_s);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"strength",get_strength,set_strength,true);
		addMember(l,"onFinished",get_onFinished,set_onFinished,true);
		createTypeMetatable(l,null,typeof(SpringPanel),typeof(UnityEngine.MonoBehaviour));
	}
}
