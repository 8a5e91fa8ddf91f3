/*
 * Binds Luncher to Lua under that name, with MonoBehaviour as its parent type. Instance methods
 * take self at index 1, and static methods end in _s. Properties get a getter, a setter or both.
 * Six static read-only properties expose instance, uiscale, level and the three camera values.
 * RateTimer and ChatHeartRateTimer can only be written. Every wrapper pushes true before any
 * result and turns exceptions into Lua errors through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Luncher : LuaObject {
	/// <summary>
	/// Instance wrapper: the Luncher comes from index 1 through checkSelf, and the call's result
	/// follows the status.
	/// </summary>
	static public int GetGuideString(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); var ret=self.GetGuideString(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Static, so the Transform is read from index 1. Only the status is pushed back.
	/// </summary>
	static public int AddToUIRoot_s(IntPtr l) {
		try { UnityEngine.Transform a1; checkType(l,1,out a1); Luncher.AddToUIRoot(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes the string at index 1 and returns only the status. Nothing from the call is pushed to
	/// Lua.
	/// </summary>
	static public int LoadLevel_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); Luncher.LoadLevel(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The string argument sits at index 2, after self. PlatformEventTo reads its argument the same
	/// way.
	/// </summary>
	static public int PlatformEvent(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); string a1; checkType(l,2,out a1); self.PlatformEvent(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int PlatformEventTo(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); string a1; checkType(l,2,out a1); self.PlatformEventTo(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Takes no arguments besides self. ErrorRetCodeNotify has the same shape.
	/// </summary>
	static public int PvpDisConnect(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); self.PvpDisConnect(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ErrorRetCodeNotify(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); self.ErrorRetCodeNotify(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_levelName(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); pushValue(l,true); pushValue(l,self.levelName); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_levelName(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); string v; checkType(l,2,out v); self.levelName=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Static getter: index 1 is not read. set_heartBreak takes the new bool from index 2.
	/// </summary>
	static public int get_heartBreak(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.heartBreak); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_heartBreak(IntPtr l) {
		try { bool v; checkType(l,2,out v); Luncher.heartBreak=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registered with a null getter, so Lua can set this static float but cannot read it back
	/// through this table. The value comes from index 2.
	/// </summary>
	static public int set_RateTimer(IntPtr l) {
		try { float v; checkType(l,2,out v); Luncher.RateTimer=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Pushes the static Luncher.instance after the status. No self is needed, so the call works
	/// without an object.
	/// </summary>
	static public int get_instance(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.instance); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedTransform(IntPtr l) {
		try { var self=(Luncher)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedTransform); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_uiscale(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.uiscale); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sceneCameraTransform(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.sceneCameraTransform); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sceneCamera(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.sceneCamera); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_uiCamera(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Luncher.uiCamera); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Write-only like RateTimer: a float from index 2 replaces the static ChatHeartRateTimer.
	/// </summary>
	static public int set_ChatHeartRateTimer(IntPtr l) {
		try { float v; checkType(l,2,out v); Luncher.ChatHeartRateTimer=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers every wrapper with MonoBehaviour as the parent type and no constructor. Only
	/// levelName and cachedTransform carry the true instance flag, matching their accessors' use of
	/// checkSelf. All the other properties are static.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Luncher");
		addMember(l,GetGuideString);
		addMember(l,AddToUIRoot_s);
		addMember(l,LoadLevel_s);
		addMember(l,PlatformEvent);
		addMember(l,PlatformEventTo);
		addMember(l,PvpDisConnect);
		addMember(l,ErrorRetCodeNotify);
		addMember(l,"levelName",get_levelName,set_levelName,true);
		addMember(l,"heartBreak",get_heartBreak,set_heartBreak,false);
		addMember(l,"RateTimer",null,set_RateTimer,false);
		addMember(l,"instance",get_instance,null,false);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		addMember(l,"uiscale",get_uiscale,null,false);
		addMember(l,"level",get_level,null,false);
		addMember(l,"sceneCameraTransform",get_sceneCameraTransform,null,false);
		addMember(l,"sceneCamera",get_sceneCamera,null,false);
		addMember(l,"uiCamera",get_uiCamera,null,false);
		addMember(l,"ChatHeartRateTimer",null,set_ChatHeartRateTimer,false);
		createTypeMetatable(l,null,typeof(Luncher),typeof(UnityEngine.MonoBehaviour));
	}
}
