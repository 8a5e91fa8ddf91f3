// Stand-in for SLua's generated binder of UIAtlas (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIAtlas : LuaObject {
	static public int GetSprite(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); string a1; checkType(l,2,out a1); var ret=self.GetSprite(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_spriteMaterial(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); pushValue(l,true); pushValue(l,self.spriteMaterial); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_spriteMaterial(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); UnityEngine.Material v; checkType(l,2,out v); self.spriteMaterial=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_spriteList(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); pushValue(l,true); pushValue(l,self.spriteList); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_spriteList(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); System.Collections.Generic.List<UISpriteData> v; checkType(l,2,out v); self.spriteList=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_texture(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); pushValue(l,true); pushValue(l,self.texture); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_texture(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); UnityEngine.Texture v; checkType(l,2,out v); self.texture=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_sprites(IntPtr l) {
		try { var self=(UIAtlas)checkSelf(l); string[] v; checkArray(l,2,out v); self.sprites=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIAtlas");
		addMember(l,GetSprite);
		addMember(l,"spriteMaterial",get_spriteMaterial,set_spriteMaterial,true);
		addMember(l,"spriteList",get_spriteList,set_spriteList,true);
		addMember(l,"texture",get_texture,set_texture,true);
		addMember(l,"sprites",null,set_sprites,true);
		createTypeMetatable(l,null,typeof(UIAtlas),typeof(UnityEngine.MonoBehaviour));
	}
}
