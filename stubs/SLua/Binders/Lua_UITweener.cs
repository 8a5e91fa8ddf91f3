// Stand-in for SLua's generated binder of UITweener (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UITweener : LuaObject {
	static public int Update(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); self.Update(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Sample(IntPtr l) {
		// In this stub the bool argument is read by truthiness, so nil and false give false and
		// any other value gives true. SLua's checkType raises unless a boolean is passed. Play and
		// the ignoreTimeScale setter work the same way here.
		try { var self=(UITweener)checkSelf(l); float a1; checkType(l,2,out a1); bool a2; checkType(l,3,out a2); self.Sample(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int AddOnFinished(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); EventDelegate.Callback a1; LuaDelegation.checkDelegate(l,2,out a1); self.AddOnFinished(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int PlayForward(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); self.PlayForward(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int PlayReverse(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); self.PlayReverse(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Play(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); bool a1; checkType(l,2,out a1); self.Play(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ResetToBeginning(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); self.ResetToBeginning(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_method(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.method); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_method(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); UITweener.Method v; checkEnum(l,2,out v); self.method=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_style(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.style); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_style(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); UITweener.Style v; checkEnum(l,2,out v); self.style=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_animationCurve(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.animationCurve); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_animationCurve(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); UnityEngine.AnimationCurve v; checkType(l,2,out v); self.animationCurve=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ignoreTimeScale(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.ignoreTimeScale); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_ignoreTimeScale(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); bool v; checkType(l,2,out v); self.ignoreTimeScale=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_delay(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.delay); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_delay(IntPtr l) {
		// A numeric string such as "0.5" is rejected here, while SLua reads floats with
		// luaL_checknumber, which converts such strings. The duration and tweenFactor setters work
		// the same way.
		try { var self=(UITweener)checkSelf(l); float v; checkType(l,2,out v); self.delay=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_duration(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.duration); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_duration(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); float v; checkType(l,2,out v); self.duration=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onFinished(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.onFinished); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onFinished(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); System.Collections.Generic.List<EventDelegate> v; checkType(l,2,out v); self.onFinished=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_current(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UITweener.current); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_current(IntPtr l) {
		try { UITweener v; checkType(l,2,out v); UITweener.current=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_amountPerDelta(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.amountPerDelta); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_tweenFactor(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); pushValue(l,true); pushValue(l,self.tweenFactor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_tweenFactor(IntPtr l) {
		try { var self=(UITweener)checkSelf(l); float v; checkType(l,2,out v); self.tweenFactor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITweener");
		addMember(l,Update);
		addMember(l,Sample);
		addMember(l,AddOnFinished);
		addMember(l,PlayForward);
		addMember(l,PlayReverse);
		addMember(l,Play);
		addMember(l,ResetToBeginning);
		addMember(l,"method",get_method,set_method,true);
		addMember(l,"style",get_style,set_style,true);
		addMember(l,"animationCurve",get_animationCurve,set_animationCurve,true);
		addMember(l,"ignoreTimeScale",get_ignoreTimeScale,set_ignoreTimeScale,true);
		addMember(l,"delay",get_delay,set_delay,true);
		addMember(l,"duration",get_duration,set_duration,true);
		addMember(l,"onFinished",get_onFinished,set_onFinished,true);
		addMember(l,"current",get_current,set_current,false);
		addMember(l,"amountPerDelta",get_amountPerDelta,null,true);
		addMember(l,"tweenFactor",get_tweenFactor,set_tweenFactor,true);
		createTypeMetatable(l,null,typeof(UITweener),typeof(UnityEngine.MonoBehaviour));
	}
}
