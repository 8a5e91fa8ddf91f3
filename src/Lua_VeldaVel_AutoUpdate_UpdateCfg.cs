/*
 * Binds UpdateCfg to Lua through SLua: two instance methods, seven read-write members, and the
 * static It as a read-only property. Each wrapper pushes true as a status flag before any result
 * and returns how many values it pushed. A getter therefore returns 2, and a setter or void call
 * returns 1. Exceptions are caught and passed to error, which turns them into a Lua-side result.
 * reg has to run on a Lua state to attach all of these wrappers to the UpdateCfg type table and
 * build its metatable.
 */
using System;
using SLua;
public class Lua_VeldaVel_AutoUpdate_UpdateCfg : LuaObject {
	public Lua_VeldaVel_AutoUpdate_UpdateCfg() {}
	/// <summary>
	/// The attribute marks this static method as a native Lua callback, so ahead-of-time platforms
	/// can hand it to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			// checkSelf reads the receiver from slot 1, so Lua must pass the UpdateCfg as the
			// first argument, as the colon call syntax does.
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// The exception is passed to error instead of being allowed to escape the callback
			// into native Lua code.
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetTargetPath(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			// The string from GetTargetPath is pushed after the status flag, so Lua receives
			// (true, path) rather than the path alone.
			System.String a1=self.GetTargetPath();
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_AccountHost(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.AccountHost);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_AccountHost(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			System.String v;
			// The new value is read from slot 2, right after the instance in slot 1.
			checkType(l,2,out v);
			self.AccountHost=v;
			// A setter pushes only the status flag, so an assignment made from Lua yields a single
			// result.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_updateRoot(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.updateRoot);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_updateRoot(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.updateRoot=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_strApkVersion(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strApkVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_strApkVersion(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.strApkVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_apkLocalVersion(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.apkLocalVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_apkLocalVersion(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			VeldaVel.AutoUpdate.Version v;
			// Unlike the other members, apkLocalVersion and dataLocalVersion hold a Version object
			// rather than a string. Lua must therefore pass a value that checkType accepts as that
			// type.
			checkType(l,2,out v);
			self.apkLocalVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dataLocalVersion(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dataLocalVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dataLocalVersion(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			VeldaVel.AutoUpdate.Version v;
			checkType(l,2,out v);
			self.dataLocalVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_md5PatchIniFile(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.md5PatchIniFile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_md5PatchIniFile(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.md5PatchIniFile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_strTargetPath(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strTargetPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_strTargetPath(IntPtr l) {
		try {
			VeldaVel.AutoUpdate.UpdateCfg self=(VeldaVel.AutoUpdate.UpdateCfg)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.strTargetPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_It(IntPtr l) {
		try {
			// It is static, so there is no checkSelf call. This getter works without an instance
			// and reads UpdateCfg.It directly.
			pushValue(l,true);
			pushValue(l,VeldaVel.AutoUpdate.UpdateCfg.It);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UpdateCfg");
		addMember(l,Init);
		addMember(l,GetTargetPath);
		// Each named addMember pairs a getter with a setter. The trailing true registers the pair
		// as an instance member accessed through an UpdateCfg object.
		addMember(l,"AccountHost",get_AccountHost,set_AccountHost,true);
		addMember(l,"updateRoot",get_updateRoot,set_updateRoot,true);
		addMember(l,"strApkVersion",get_strApkVersion,set_strApkVersion,true);
		addMember(l,"apkLocalVersion",get_apkLocalVersion,set_apkLocalVersion,true);
		addMember(l,"dataLocalVersion",get_dataLocalVersion,set_dataLocalVersion,true);
		addMember(l,"md5PatchIniFile",get_md5PatchIniFile,set_md5PatchIniFile,true);
		addMember(l,"strTargetPath",get_strTargetPath,set_strTargetPath,true);
		// A null setter makes It read-only from Lua, and false registers it on the type itself
		// rather than on instances.
		addMember(l,"It",get_It,null,false);
		// No parent type is passed here, unlike the MonoBehaviour parent given when ListEffect is
		// registered.
		createTypeMetatable(l,null, typeof(VeldaVel.AutoUpdate.UpdateCfg));
	}
}
