/*
 * Exposes LuaDefine to Lua under that name: a constructor plus eight static functions that take no
 * arguments. Each function pushes true as a status and then the static method's result. An
 * exception in any of them is caught and passed to error, so it surfaces as a Lua error rather
 * than escaping into native code.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_LuaDefine : LuaObject {
	/// <summary>
	/// Builds a new LuaDefine with its parameterless constructor and pushes it after the status. It
	/// is the only wrapper in these bindings that creates an object from Lua.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new LuaDefine(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads nothing from the stack. It forwards the static result as the second return value, and
	/// the seven wrappers below follow the same shape.
	/// </summary>
	static public int UNITY_ANDROID_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_ANDROID(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_UCJY_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_UCJY(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_NORMAL_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_NORMAL(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_TALKINGDATA_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_TALKINGDATA(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_HAIWAI_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_HAIWAI(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_BEIJING_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_BEIJING(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_APPLEPAY_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_APPLEPAY(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UNITY_TRAKING_s(IntPtr l) {
		try { var ret=LuaDefine.UNITY_TRAKING(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaDefine");
		addMember(l,UNITY_ANDROID_s);
		addMember(l,UNITY_UCJY_s);
		addMember(l,UNITY_NORMAL_s);
		addMember(l,UNITY_TALKINGDATA_s);
		addMember(l,UNITY_HAIWAI_s);
		addMember(l,UNITY_BEIJING_s);
		addMember(l,UNITY_APPLEPAY_s);
		addMember(l,UNITY_TRAKING_s);
		// Passing constructor here, rather than null as the other bindings do, is what gives Lua a
		// way to create instances. No parent type is given.
		createTypeMetatable(l,constructor,typeof(LuaDefine));
	}
}
