// Stand-in for SLua's generated binder of UIRect (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIRect : LuaObject {
	static public int Update(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); self.Update(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_leftAnchor(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); pushValue(l,true); pushValue(l,self.leftAnchor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_leftAnchor(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); UIRect.AnchorPoint v; checkType(l,2,out v); self.leftAnchor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rightAnchor(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); pushValue(l,true); pushValue(l,self.rightAnchor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rightAnchor(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); UIRect.AnchorPoint v; checkType(l,2,out v); self.rightAnchor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedGameObject(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedGameObject); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedTransform(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedTransform); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_alpha(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); pushValue(l,true); pushValue(l,self.alpha); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_alpha(IntPtr l) {
		try { var self=(UIRect)checkSelf(l); float v; checkType(l,2,out v); self.alpha=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRect");
		addMember(l,Update);
		addMember(l,"leftAnchor",get_leftAnchor,set_leftAnchor,true);
		addMember(l,"rightAnchor",get_rightAnchor,set_rightAnchor,true);
		addMember(l,"cachedGameObject",get_cachedGameObject,null,true);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		addMember(l,"alpha",get_alpha,set_alpha,true);
		createTypeMetatable(l,null,typeof(UIRect),typeof(UnityEngine.MonoBehaviour));
	}
}
