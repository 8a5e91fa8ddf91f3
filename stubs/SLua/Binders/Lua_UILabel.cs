// Stand-in for SLua's generated binder of UILabel (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UILabel : LuaObject {
	static public int get_text(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.text); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_text(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); string v; checkType(l,2,out v); self.text=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_trueTypeFont(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.trueTypeFont); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_trueTypeFont(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UnityEngine.Font v; checkType(l,2,out v); self.trueTypeFont=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_bitmapFont(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.bitmapFont); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_bitmapFont(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UIFont v; checkType(l,2,out v); self.bitmapFont=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fontSize(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.fontSize); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fontSize(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); int v; checkType(l,2,out v); self.fontSize=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_overflowMethod(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.overflowMethod); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_overflowMethod(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UILabel.Overflow v; checkEnum(l,2,out v); self.overflowMethod=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_effectStyle(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.effectStyle); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_effectStyle(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UILabel.Effect v; checkEnum(l,2,out v); self.effectStyle=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_effectColor(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.effectColor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_effectColor(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UnityEngine.Color v; checkType(l,2,out v); self.effectColor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_effectDistance(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.effectDistance); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_effectDistance(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UnityEngine.Vector2 v; checkType(l,2,out v); self.effectDistance=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_gradientTop(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.gradientTop); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_gradientTop(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UnityEngine.Color v; checkType(l,2,out v); self.gradientTop=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_gradientBottom(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.gradientBottom); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_gradientBottom(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); UnityEngine.Color v; checkType(l,2,out v); self.gradientBottom=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_spacingX(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.spacingX); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_spacingX(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); int v; checkType(l,2,out v); self.spacingX=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_spacingY(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.spacingY); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_spacingY(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); int v; checkType(l,2,out v); self.spacingY=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_printedSize(IntPtr l) {
		try { var self=(UILabel)checkSelf(l); pushValue(l,true); pushValue(l,self.printedSize); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UILabel");
		addMember(l,"text",get_text,set_text,true);
		addMember(l,"trueTypeFont",get_trueTypeFont,set_trueTypeFont,true);
		addMember(l,"bitmapFont",get_bitmapFont,set_bitmapFont,true);
		addMember(l,"fontSize",get_fontSize,set_fontSize,true);
		addMember(l,"overflowMethod",get_overflowMethod,set_overflowMethod,true);
		addMember(l,"effectStyle",get_effectStyle,set_effectStyle,true);
		addMember(l,"effectColor",get_effectColor,set_effectColor,true);
		addMember(l,"effectDistance",get_effectDistance,set_effectDistance,true);
		addMember(l,"gradientTop",get_gradientTop,set_gradientTop,true);
		addMember(l,"gradientBottom",get_gradientBottom,set_gradientBottom,true);
		addMember(l,"spacingX",get_spacingX,set_spacingX,true);
		addMember(l,"spacingY",get_spacingY,set_spacingY,true);
		addMember(l,"printedSize",get_printedSize,null,true);
		createTypeMetatable(l,null,typeof(UILabel),typeof(UIWidget));
	}
}
