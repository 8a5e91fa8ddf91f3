// Stand-in for SLua's generated binder of UITexture (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UITexture : LuaObject {
	static public int get_mainTexture(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); pushValue(l,true); pushValue(l,self.mainTexture); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_mainTexture(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); UnityEngine.Texture v; checkType(l,2,out v); self.mainTexture=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_material(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); pushValue(l,true); pushValue(l,self.material); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_material(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); UnityEngine.Material v; checkType(l,2,out v); self.material=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_shader(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); pushValue(l,true); pushValue(l,self.shader); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_shader(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); UnityEngine.Shader v; checkType(l,2,out v); self.shader=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_uvRect(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); pushValue(l,true); pushValue(l,self.uvRect); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_uvRect(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); UnityEngine.Rect v; checkType(l,2,out v); self.uvRect=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_border(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); pushValue(l,true); pushValue(l,self.border); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_border(IntPtr l) {
		try { var self=(UITexture)checkSelf(l); UnityEngine.Vector4 v; checkType(l,2,out v); self.border=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITexture");
		addMember(l,"mainTexture",get_mainTexture,set_mainTexture,true);
		addMember(l,"material",get_material,set_material,true);
		addMember(l,"shader",get_shader,set_shader,true);
		addMember(l,"uvRect",get_uvRect,set_uvRect,true);
		addMember(l,"border",get_border,set_border,true);
		createTypeMetatable(l,null,typeof(UITexture),typeof(UIBasicSprite));
	}
}
