// Stand-in for SLua's generated binder of UIBasicSprite (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIBasicSprite : LuaObject {
	static public int get_type(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); UIBasicSprite.Type v; checkEnum(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_flip(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.flip); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_flip(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); UIBasicSprite.Flip v; checkEnum(l,2,out v); self.flip=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fillDirection(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.fillDirection); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fillDirection(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); UIBasicSprite.FillDirection v; checkEnum(l,2,out v); self.fillDirection=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fillAmount(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); pushValue(l,true); pushValue(l,self.fillAmount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fillAmount(IntPtr l) {
		try { var self=(UIBasicSprite)checkSelf(l); float v; checkType(l,2,out v); self.fillAmount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIBasicSprite");
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"flip",get_flip,set_flip,true);
		addMember(l,"fillDirection",get_fillDirection,set_fillDirection,true);
		addMember(l,"fillAmount",get_fillAmount,set_fillAmount,true);
		createTypeMetatable(l,null,typeof(UIBasicSprite),typeof(UIWidget));
	}
}
