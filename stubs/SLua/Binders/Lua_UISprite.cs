// Stand-in for SLua's generated binder of UISprite (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UISprite : LuaObject {
	static public int get_atlas(IntPtr l) {
		try { var self=(UISprite)checkSelf(l); pushValue(l,true); pushValue(l,self.atlas); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_atlas(IntPtr l) {
		try { var self=(UISprite)checkSelf(l); UIAtlas v; checkType(l,2,out v); self.atlas=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_spriteName(IntPtr l) {
		try { var self=(UISprite)checkSelf(l); pushValue(l,true); pushValue(l,self.spriteName); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_spriteName(IntPtr l) {
		try { var self=(UISprite)checkSelf(l); string v; checkType(l,2,out v); self.spriteName=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISprite");
		addMember(l,"atlas",get_atlas,set_atlas,true);
		addMember(l,"spriteName",get_spriteName,set_spriteName,true);
		createTypeMetatable(l,null,typeof(UISprite),typeof(UIBasicSprite));
	}
}
