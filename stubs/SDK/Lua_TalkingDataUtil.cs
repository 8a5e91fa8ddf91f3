// Stand-in for SLua's generated binder of TalkingDataUtil (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_TalkingDataUtil : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TalkingDataUtil(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetInstance_s(IntPtr l) {
		try { var ret=TalkingDataUtil.GetInstance(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Init(IntPtr l) {
		try { var self=(TalkingDataUtil)checkSelf(l); self.Init(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int OnApplicationPause(IntPtr l) {
		try { var self=(TalkingDataUtil)checkSelf(l); bool a1; checkType(l,2,out a1); self.OnApplicationPause(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int OnDestroy(IntPtr l) {
		try { var self=(TalkingDataUtil)checkSelf(l); self.OnDestroy(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_calls(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TalkingDataUtil.calls); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TalkingDataUtil");
		addMember(l,GetInstance_s);
		addMember(l,Init);
		addMember(l,OnApplicationPause);
		addMember(l,OnDestroy);
		addMember(l,"calls",get_calls,null,false);
		createTypeMetatable(l,constructor,typeof(TalkingDataUtil));
	}
}
