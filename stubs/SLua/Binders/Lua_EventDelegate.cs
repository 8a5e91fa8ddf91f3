// Stand-in for SLua's generated binder of EventDelegate (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_EventDelegate : LuaObject {
	static public int constructor(IntPtr l) {
		try { EventDelegate.Callback a1; LuaDelegation.checkDelegate(l,2,out a1); var ret=new EventDelegate(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Execute(IntPtr l) {
		try { var self=(EventDelegate)checkSelf(l); var ret=self.Execute(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Execute_s(IntPtr l) {
		try { System.Collections.Generic.List<EventDelegate> a1; checkType(l,1,out a1); EventDelegate.Execute(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Add_s(IntPtr l) {
		try { System.Collections.Generic.List<EventDelegate> a1; checkType(l,1,out a1); EventDelegate.Callback a2; LuaDelegation.checkDelegate(l,2,out a2); bool a3; checkType(l,3,out a3); var ret=EventDelegate.Add(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_oneShot(IntPtr l) {
		try { var self=(EventDelegate)checkSelf(l); pushValue(l,true); pushValue(l,self.oneShot); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_oneShot(IntPtr l) {
		try { var self=(EventDelegate)checkSelf(l); bool v; checkType(l,2,out v); self.oneShot=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"EventDelegate");
		addMember(l,Execute);
		addMember(l,Execute_s);
		addMember(l,Add_s);
		addMember(l,"oneShot",get_oneShot,set_oneShot,true);
		createTypeMetatable(l,constructor,typeof(EventDelegate));
	}
}
