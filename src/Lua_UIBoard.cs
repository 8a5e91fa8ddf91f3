/*
 * Exposes three fields of a UIBoard component (modelCamera, follow and offsetPosition) to Lua
 * scripts through SLua. reg must run first: it fills the UIBoard type table with getter and setter
 * pairs and builds a metatable with MonoBehaviour as the base type. Each accessor resolves the Lua
 * self argument to the UIBoard, reads or writes one field, and turns any exception into a Lua
 * error through error.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Object = UnityEngine.Object;
public class Lua_UIBoard : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelCamera(IntPtr l) {
		try {
			UIBoard self=(UIBoard)checkSelf(l);
			// The leading true is a success flag, so Lua receives two values, flag then field
			// value, which is why this returns 2.
			pushValue(l,true);
			pushValue(l,self.modelCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelCamera(IntPtr l) {
		try {
			UIBoard self=(UIBoard)checkSelf(l);
			Camera v;
			// Stack slot 1 holds self, so the new value is read from slot 2; a value of the wrong
			// type throws and ends in the catch.
			checkType(l,2,out v);
			self.modelCamera=v;
			// Setters push only the success flag, so they return 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_follow(IntPtr l) {
		try {
			UIBoard self=(UIBoard)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.follow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_follow(IntPtr l) {
		try {
			UIBoard self=(UIBoard)checkSelf(l);
			Transform v;
			checkType(l,2,out v);
			self.follow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_offsetPosition(IntPtr l) {
		try {
			UIBoard self=(UIBoard)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.offsetPosition);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_offsetPosition(IntPtr l) {
		try {
			UIBoard self=(UIBoard)checkSelf(l);
			Vector3 v;
			checkType(l,2,out v);
			self.offsetPosition=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIBoard");
		addMember(l,"modelCamera",get_modelCamera,set_modelCamera,true);
		addMember(l,"follow",get_follow,set_follow,true);
		addMember(l,"offsetPosition",get_offsetPosition,set_offsetPosition,true);
		createTypeMetatable(l,null, typeof(UIBoard),typeof(MonoBehaviour));
	}
}
