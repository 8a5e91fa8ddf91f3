/*
 * Binds UIWindow to Lua: the static Load, the instance Close, the static fields mCachedCamera,
 * list and cachedCamera, and the instance depth. GameObjectMonitor is named as the parent type,
 * and no constructor is passed.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UIWindow : LuaObject {
	static public int Load_s(IntPtr l) {
		// Static wrapper: the two string arguments come from slots 1 and 2, and Load's result is
		// returned after the flag.
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=UIWindow.Load(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Close(IntPtr l) {
		try { var self=(UIWindow)checkSelf(l); self.Close(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_mCachedCamera(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UIWindow.mCachedCamera); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_mCachedCamera(IntPtr l) {
		// Static setter: writes the one UIWindow.mCachedCamera from the Transform at slot 2, with
		// no object checked.
		try { UnityEngine.Transform v; checkType(l,2,out v); UIWindow.mCachedCamera=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_list(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UIWindow.list); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_depth(IntPtr l) {
		try { var self=(UIWindow)checkSelf(l); pushValue(l,true); pushValue(l,self.depth); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedCamera(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UIWindow.cachedCamera); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWindow");
		addMember(l,Load_s);
		addMember(l,Close);
		// The false flag registers these as static members. Of them, only mCachedCamera has a
		// setter.
		addMember(l,"mCachedCamera",get_mCachedCamera,set_mCachedCamera,false);
		addMember(l,"list",get_list,null,false);
		// depth is the only per-instance property here, and it is read-only.
		addMember(l,"depth",get_depth,null,true);
		addMember(l,"cachedCamera",get_cachedCamera,null,false);
		createTypeMetatable(l,null,typeof(UIWindow),typeof(GameObjectMonitor));
	}
}
