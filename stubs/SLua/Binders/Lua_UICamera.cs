// Stand-in for SLua's generated binder of UICamera (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UICamera : LuaObject {
	static public int IsPressed_s(IntPtr l) {
		try { UnityEngine.GameObject a1; checkType(l,1,out a1); var ret=UICamera.IsPressed(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_eventReceiverMask(IntPtr l) {
		try { var self=(UICamera)checkSelf(l); pushValue(l,true); pushValue(l,self.eventReceiverMask); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_eventReceiverMask(IntPtr l) {
		try { var self=(UICamera)checkSelf(l); UnityEngine.LayerMask v; checkType(l,2,out v); self.eventReceiverMask=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_currentTouch(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UICamera.currentTouch); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_currentTouch(IntPtr l) {
		try { UICamera.MouseOrTouch v; checkType(l,2,out v); UICamera.currentTouch=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onScreenResize(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UICamera.onScreenResize); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onScreenResize(IntPtr l) {
		try { UICamera.OnScreenResize v; LuaDelegation.checkDelegate(l,2,out v); UICamera.onScreenResize=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_currentRay(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UICamera.currentRay); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_currentRay(IntPtr l) {
		try { UnityEngine.Ray v; checkType(l,2,out v); UICamera.currentRay=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_eventHandler(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UICamera.eventHandler); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedCamera(IntPtr l) {
		try { var self=(UICamera)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedCamera); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UICamera");
		addMember(l,IsPressed_s);
		addMember(l,"eventReceiverMask",get_eventReceiverMask,set_eventReceiverMask,true);
		addMember(l,"currentTouch",get_currentTouch,set_currentTouch,false);
		addMember(l,"onScreenResize",get_onScreenResize,set_onScreenResize,false);
		addMember(l,"currentRay",get_currentRay,set_currentRay,false);
		addMember(l,"eventHandler",get_eventHandler,null,false);
		addMember(l,"cachedCamera",get_cachedCamera,null,true);
		createTypeMetatable(l,null,typeof(UICamera),typeof(UnityEngine.MonoBehaviour));
	}
}
