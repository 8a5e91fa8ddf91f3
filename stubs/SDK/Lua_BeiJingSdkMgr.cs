// Stand-in for SLua's generated binder of BeiJingSdkMgr (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_BeiJingSdkMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new BeiJingSdkMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Init(IntPtr l) {
		try { var self=(BeiJingSdkMgr)checkSelf(l); self.Init(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_calls(IntPtr l) {
		try { pushValue(l,true); pushValue(l,BeiJingSdkMgr.calls); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,BeiJingSdkMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"BeiJingSdkMgr");
		addMember(l,Init);
		addMember(l,"calls",get_calls,null,false);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(BeiJingSdkMgr));
	}
}
