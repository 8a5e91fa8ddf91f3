/*
 * Gives Lua access to static helpers and static fields of ScriptStaticToSLua. Static calls read
 * their arguments from slot 1. The static field setters read the new value from slot 2, leaving
 * slot 1 to the receiver of the assignment. Getters and setters act directly on the C# static
 * fields, so a value written from Lua is what C# code reads next, and the reverse also holds.
 * Every wrapper reports success by pushing true first and reports exceptions through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ScriptStaticToSLua : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new ScriptStaticToSLua(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int LoadSceneInLua_s(IntPtr l) {
		// The scene name comes from slot 1 as a string. Nothing is returned beyond the success
		// flag.
		try { string a1; checkType(l,1,out a1); ScriptStaticToSLua.LoadSceneInLua(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int IsMainScene_s(IntPtr l) {
		try { var ret=ScriptStaticToSLua.IsMainScene(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int DestroyGuidePanel_s(IntPtr l) {
		try { ScriptStaticToSLua.DestroyGuidePanel(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_playerLevel(IntPtr l) {
		try { pushValue(l,true); pushValue(l,ScriptStaticToSLua.playerLevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_playerLevel(IntPtr l) {
		// checkType converts the Lua value to an int before the static field is overwritten. Only
		// true is pushed, so the function returns 1.
		try { int v; checkType(l,2,out v); ScriptStaticToSLua.playerLevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_VipLevel(IntPtr l) {
		try { pushValue(l,true); pushValue(l,ScriptStaticToSLua.VipLevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_VipLevel(IntPtr l) {
		try { int v; checkType(l,2,out v); ScriptStaticToSLua.VipLevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_speed(IntPtr l) {
		try { pushValue(l,true); pushValue(l,ScriptStaticToSLua.speed); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_speed(IntPtr l) {
		try { int v; checkType(l,2,out v); ScriptStaticToSLua.speed=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_UILoadingStatus(IntPtr l) {
		try { pushValue(l,true); pushValue(l,ScriptStaticToSLua.UILoadingStatus); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_UILoadingStatus(IntPtr l) {
		// UILoadingStatus is a bool, so the value in slot 2 is checked as a boolean rather than a
		// number.
		try { bool v; checkType(l,2,out v); ScriptStaticToSLua.UILoadingStatus=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptStaticToSLua");
		addMember(l,LoadSceneInLua_s);
		addMember(l,IsMainScene_s);
		addMember(l,DestroyGuidePanel_s);
		// The false flag registers each of these pairs as a static property, which fits their
		// accessors taking no self.
		addMember(l,"playerLevel",get_playerLevel,set_playerLevel,false);
		addMember(l,"VipLevel",get_VipLevel,set_VipLevel,false);
		addMember(l,"speed",get_speed,set_speed,false);
		addMember(l,"UILoadingStatus",get_UILoadingStatus,set_UILoadingStatus,false);
		createTypeMetatable(l,constructor,typeof(ScriptStaticToSLua));
	}
}
