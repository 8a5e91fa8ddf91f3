// Stand-in for SLua's generated binder of UIEventListener (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIEventListener : LuaObject {
	static public int Get_s(IntPtr l) {
		try { UnityEngine.GameObject a1; checkType(l,1,out a1); var ret=UIEventListener.Get(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onClick(IntPtr l) {
		try { var self=(UIEventListener)checkSelf(l); pushValue(l,true); pushValue(l,self.onClick); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onClick(IntPtr l) {
		try { var self=(UIEventListener)checkSelf(l); UIEventListener.VoidDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onClick=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onPress(IntPtr l) {
		try { var self=(UIEventListener)checkSelf(l); pushValue(l,true); pushValue(l,self.onPress); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onPress(IntPtr l) {
		try { var self=(UIEventListener)checkSelf(l); UIEventListener.BoolDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onPress=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onDrag(IntPtr l) {
		try { var self=(UIEventListener)checkSelf(l); pushValue(l,true); pushValue(l,self.onDrag); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onDrag(IntPtr l) {
		try { var self=(UIEventListener)checkSelf(l); UIEventListener.VectorDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onDrag=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIEventListener");
		addMember(l,Get_s);
		addMember(l,"onClick",get_onClick,set_onClick,true);
		addMember(l,"onPress",get_onPress,set_onPress,true);
		addMember(l,"onDrag",get_onDrag,set_onDrag,true);
		createTypeMetatable(l,null,typeof(UIEventListener),typeof(UnityEngine.MonoBehaviour));
	}
}
