/*
 * Binds DialEffect into Lua with a constructor, the instance method SetDialEffectForLua and the
 * static property instance, which Lua can only read.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_DialEffect : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new DialEffect(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetDialEffectForLua(IntPtr l) {
		// Index 1 is the DialEffect itself, so the arguments come from indices 2 to 6, and the
		// sixth must convert to a NoneParamCallBack; the call returns nothing, so only the flag is
		// pushed.
		try { var self=(DialEffect)checkSelf(l); int a1; checkType(l,2,out a1); UnityEngine.GameObject[] a2; checkArray(l,3,out a2); string a3; checkType(l,4,out a3); int a4; checkType(l,5,out a4); NoneParamCallBack a5; LuaDelegation.checkDelegate(l,6,out a5); self.SetDialEffectForLua(a1,a2,a3,a4,a5); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_instance(IntPtr l) {
		try { pushValue(l,true); pushValue(l,DialEffect.instance); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"DialEffect");
		addMember(l,SetDialEffectForLua);
		addMember(l,"instance",get_instance,null,false);
		createTypeMetatable(l,constructor,typeof(DialEffect));
	}
}
