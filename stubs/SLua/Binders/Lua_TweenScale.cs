// Stand-in for SLua's generated binder of TweenScale (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_TweenScale : LuaObject {
	static public int get_from(IntPtr l) {
		try { var self=(TweenScale)checkSelf(l); pushValue(l,true); pushValue(l,self.from); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_from(IntPtr l) {
		try { var self=(TweenScale)checkSelf(l); UnityEngine.Vector3 v; checkType(l,2,out v); self.from=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_to(IntPtr l) {
		try { var self=(TweenScale)checkSelf(l); pushValue(l,true); pushValue(l,self.to); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_to(IntPtr l) {
		try { var self=(TweenScale)checkSelf(l); UnityEngine.Vector3 v; checkType(l,2,out v); self.to=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value(IntPtr l) {
		try { var self=(TweenScale)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		try { var self=(TweenScale)checkSelf(l); UnityEngine.Vector3 v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TweenScale");
		addMember(l,"from",get_from,set_from,true);
		addMember(l,"to",get_to,set_to,true);
		addMember(l,"value",get_value,set_value,true);
		createTypeMetatable(l,null,typeof(TweenScale),typeof(UITweener));
	}
}
