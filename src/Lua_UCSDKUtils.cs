/*
 * Lets Lua scripts create or fetch the UCSDKUtils instance, call its SDK methods and read its
 * three static channel values. Every wrapper answers the same way: it pushes true, then any
 * result, and returns how many values it pushed. An exception is handed back to Lua through error.
 * Instance wrappers take the object from stack slot 1 through checkSelf, so their arguments begin
 * at slot 2.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UCSDKUtils : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new UCSDKUtils(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetInstance_s(IntPtr l) {
		try { var ret=UCSDKUtils.GetInstance(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int InitSDK(IntPtr l) {
		// Takes no arguments and pushes only the success flag, so the count is 1.
		try { var self=(UCSDKUtils)checkSelf(l); self.InitSDK(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ChageOrientation(IntPtr l) {
		// The single bool argument sits at slot 2, right after the object.
		try { var self=(UCSDKUtils)checkSelf(l); bool a1; checkType(l,2,out a1); self.ChageOrientation(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int LoginSDK(IntPtr l) {
		try { var self=(UCSDKUtils)checkSelf(l); self.LoginSDK(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int LogoutSDK(IntPtr l) {
		try { var self=(UCSDKUtils)checkSelf(l); bool a1; checkType(l,2,out a1); self.LogoutSDK(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ExitSDK(IntPtr l) {
		try { var self=(UCSDKUtils)checkSelf(l); self.ExitSDK(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SumitRoleData(IntPtr l) {
		// Reads six arguments in order from slots 2 to 7 (string, string, long, long, string,
		// string) and passes them straight on.
		try { var self=(UCSDKUtils)checkSelf(l); string a1; checkType(l,2,out a1); string a2; checkType(l,3,out a2); long a3; checkType(l,4,out a3); long a4; checkType(l,5,out a4); string a5; checkType(l,6,out a5); string a6; checkType(l,7,out a6); self.SumitRoleData(a1,a2,a3,a4,a5,a6); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int HaiWaiLogin(IntPtr l) {
		try { var self=(UCSDKUtils)checkSelf(l); self.HaiWaiLogin(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int HaiWaiLogOff(IntPtr l) {
		try { var self=(UCSDKUtils)checkSelf(l); self.HaiWaiLogOff(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int HaiWaiPay(IntPtr l) {
		// Reads int, long, string, string and float from slots 2 to 6 in that order.
		try { var self=(UCSDKUtils)checkSelf(l); int a1; checkType(l,2,out a1); long a2; checkType(l,3,out a2); string a3; checkType(l,4,out a3); string a4; checkType(l,5,out a4); float a5; checkType(l,6,out a5); self.HaiWaiPay(a1,a2,a3,a4,a5); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_Channel_ID(IntPtr l) {
		// Static getter: no object is checked. It reads UCSDKUtils.Channel_ID directly and returns
		// it after the flag.
		try { pushValue(l,true); pushValue(l,UCSDKUtils.Channel_ID); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_HaiWaiChanel_ID(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UCSDKUtils.HaiWaiChanel_ID); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_BeiJingChanel_ID(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UCSDKUtils.BeiJingChanel_ID); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UCSDKUtils");
		// GetInstance_s is a static wrapper and needs no object on the stack.
		addMember(l,GetInstance_s);
		addMember(l,InitSDK);
		addMember(l,ChageOrientation);
		addMember(l,LoginSDK);
		addMember(l,LogoutSDK);
		addMember(l,ExitSDK);
		addMember(l,SumitRoleData);
		addMember(l,HaiWaiLogin);
		addMember(l,HaiWaiLogOff);
		addMember(l,HaiWaiPay);
		// The false flag registers these three getters on the type, which matches their static
		// reads. With null setters, Lua can only read them.
		addMember(l,"Channel_ID",get_Channel_ID,null,false);
		addMember(l,"HaiWaiChanel_ID",get_HaiWaiChanel_ID,null,false);
		addMember(l,"BeiJingChanel_ID",get_BeiJingChanel_ID,null,false);
		// Passes constructor as what runs when Lua calls the type, and names
		// SingletonIns<UCSDKUtils> as the parent type.
		createTypeMetatable(l,constructor,typeof(UCSDKUtils),typeof(SingletonIns<UCSDKUtils>));
	}
}
