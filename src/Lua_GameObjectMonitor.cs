/*
 * Binds GameObjectMonitor into Lua: the static Load, which takes two strings, the instance Close,
 * four callback fields that Lua can read or replace, and a read-only cachedTransform.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_GameObjectMonitor : LuaObject {
	static public int Load_s(IntPtr l) {
		// Load is static, so its two strings are read from indices 1 and 2; the result of Load is
		// pushed after the flag.
		try { string a1; checkType(l,1,out a1); string a2; checkType(l,2,out a2); var ret=GameObjectMonitor.Load(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Close(IntPtr l) {
		// Index 1 holds the monitor itself; Close takes no arguments, so only the flag is pushed
		// and 1 is returned.
		try { var self=(GameObjectMonitor)checkSelf(l); self.Close(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onStart(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); pushValue(l,true); pushValue(l,self.onStart); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onStart(IntPtr l) {
		// The Lua function at index 2 is converted into a GameObjectMonitor.VoidDelegate and
		// assigned, so it replaces any handler set before instead of adding to it; the other three
		// callback setters work the same way.
		try { var self=(GameObjectMonitor)checkSelf(l); GameObjectMonitor.VoidDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onStart=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onLateUpdate(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); pushValue(l,true); pushValue(l,self.onLateUpdate); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onLateUpdate(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); GameObjectMonitor.VoidDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onLateUpdate=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onUpdate(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); pushValue(l,true); pushValue(l,self.onUpdate); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onUpdate(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); GameObjectMonitor.VoidDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onUpdate=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onDestroy(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); pushValue(l,true); pushValue(l,self.onDestroy); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onDestroy(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); GameObjectMonitor.VoidDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.onDestroy=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedTransform(IntPtr l) {
		try { var self=(GameObjectMonitor)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedTransform); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GameObjectMonitor");
		addMember(l,Load_s);
		addMember(l,Close);
		// true marks each of these as an instance member; cachedTransform has a getter only, so
		// Lua cannot assign it.
		addMember(l,"onStart",get_onStart,set_onStart,true);
		addMember(l,"onLateUpdate",get_onLateUpdate,set_onLateUpdate,true);
		addMember(l,"onUpdate",get_onUpdate,set_onUpdate,true);
		addMember(l,"onDestroy",get_onDestroy,set_onDestroy,true);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		// Passes null for the constructor and names UnityEngine.MonoBehaviour as the base type.
		createTypeMetatable(l,null,typeof(GameObjectMonitor),typeof(UnityEngine.MonoBehaviour));
	}
}
