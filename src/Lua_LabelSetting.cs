/*
 * Binds LabelSetting into Lua: the raw m_ fields and a second set of members such as key,
 * StringColor and size, all reached through the LabelSetting at index 1, plus three static
 * members. Each wrapper pushes true first; getters then push the value and return 2, and setters
 * read the new value at index 2 and return 1. The type is registered as a MonoBehaviour subtype
 * with no constructor.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_LabelSetting : LuaObject {
	static public int get_m_Label(IntPtr l) {
		// Instance getter: checkSelf reads the LabelSetting at index 1, then the stored UILabel is
		// pushed after the flag and 2 is returned.
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.m_Label); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_Label(IntPtr l) {
		// The value must convert to a UILabel; it is stored in the field as given, and no other
		// call is made here.
		try { var self=(LabelSetting)checkSelf(l); UILabel v; checkType(l,2,out v); self.m_Label=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_Key(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.m_Key); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_Key(IntPtr l) {
		// m_Key and key are bound as separate members; this one writes m_Key, and whether key maps
		// onto it is decided inside LabelSetting, not here.
		try { var self=(LabelSetting)checkSelf(l); string v; checkType(l,2,out v); self.m_Key=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_StringColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.m_StringColor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_StringColor(IntPtr l) {
		// Colors travel here as strings, not as UnityEngine.Color values.
		try { var self=(LabelSetting)checkSelf(l); string v; checkType(l,2,out v); self.m_StringColor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_StringOutLineColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.m_StringOutLineColor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_StringOutLineColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); string v; checkType(l,2,out v); self.m_StringOutLineColor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_UseLocalization(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.m_UseLocalization); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_UseLocalization(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); bool v; checkType(l,2,out v); self.m_UseLocalization=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_AutoDestroy(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.m_AutoDestroy); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_AutoDestroy(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); bool v; checkType(l,2,out v); self.m_AutoDestroy=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_localcolor(IntPtr l) {
		// Static, so no self is checked; the whole Dictionary<string,Color> is pushed to Lua.
		try { pushValue(l,true); pushValue(l,LabelSetting.localcolor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_localcolor(IntPtr l) {
		// Replaces the static dictionary shared by every LabelSetting with the value converted
		// from index 2, so Lua must pass something checkType can turn into a
		// Dictionary<string,UnityEngine.Color>.
		try { System.Collections.Generic.Dictionary<string,UnityEngine.Color> v; checkType(l,2,out v); LabelSetting.localcolor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_s_BeautyFont(IntPtr l) {
		// Read-only: reg passes null as its setter, as it does for s_NormalFont.
		try { pushValue(l,true); pushValue(l,LabelSetting.s_BeautyFont); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_s_NormalFont(IntPtr l) {
		try { pushValue(l,true); pushValue(l,LabelSetting.s_NormalFont); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_key(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.key); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_key(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); string v; checkType(l,2,out v); self.key=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_StringColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.StringColor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_StringColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); string v; checkType(l,2,out v); self.StringColor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_StringOutLineColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.StringOutLineColor); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_StringOutLineColor(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); string v; checkType(l,2,out v); self.StringOutLineColor=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_useLocalization(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.useLocalization); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_useLocalization(IntPtr l) {
		// useLocalization and m_UseLocalization are both bound as bools with their own setters, so
		// Lua can write to either one.
		try { var self=(LabelSetting)checkSelf(l); bool v; checkType(l,2,out v); self.useLocalization=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_outline(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.outline); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_outline(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); bool v; checkType(l,2,out v); self.outline=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_font(IntPtr l) {
		// font has a setter only; reg passes null for its getter, so Lua can assign a
		// UnityEngine.Font but cannot read it back.
		try { var self=(LabelSetting)checkSelf(l); UnityEngine.Font v; checkType(l,2,out v); self.font=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fontType(IntPtr l) {
		// fontType is cast to int and pushed with pushEnum, so Lua sees the enum as its number; it
		// has no setter.
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.fontType); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_size(IntPtr l) {
		try { var self=(LabelSetting)checkSelf(l); pushValue(l,true); pushValue(l,self.size); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_size(IntPtr l) {
		// size is read as an int, so a Lua number is converted to an integer before it is
		// assigned.
		try { var self=(LabelSetting)checkSelf(l); int v; checkType(l,2,out v); self.size=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// The type table is named LabelSetting, the name through which Lua code reaches these
		// members.
		getTypeTable(l,"LabelSetting");
		addMember(l,"m_Label",get_m_Label,set_m_Label,true);
		addMember(l,"m_Key",get_m_Key,set_m_Key,true);
		addMember(l,"m_StringColor",get_m_StringColor,set_m_StringColor,true);
		addMember(l,"m_StringOutLineColor",get_m_StringOutLineColor,set_m_StringOutLineColor,true);
		addMember(l,"m_UseLocalization",get_m_UseLocalization,set_m_UseLocalization,true);
		addMember(l,"m_AutoDestroy",get_m_AutoDestroy,set_m_AutoDestroy,true);
		// false marks localcolor and the two fonts as static members; every other member in this
		// list is registered with true as an instance member.
		addMember(l,"localcolor",get_localcolor,set_localcolor,false);
		addMember(l,"s_BeautyFont",get_s_BeautyFont,null,false);
		addMember(l,"s_NormalFont",get_s_NormalFont,null,false);
		addMember(l,"key",get_key,set_key,true);
		addMember(l,"StringColor",get_StringColor,set_StringColor,true);
		addMember(l,"StringOutLineColor",get_StringOutLineColor,set_StringOutLineColor,true);
		addMember(l,"useLocalization",get_useLocalization,set_useLocalization,true);
		addMember(l,"outline",get_outline,set_outline,true);
		addMember(l,"font",null,set_font,true);
		addMember(l,"fontType",get_fontType,null,true);
		addMember(l,"size",get_size,set_size,true);
		// No constructor is passed, and UnityEngine.MonoBehaviour is named as the base type.
		createTypeMetatable(l,null,typeof(LabelSetting),typeof(UnityEngine.MonoBehaviour));
	}
}
