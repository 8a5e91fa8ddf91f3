// Stand-in for SLua's generated binder of Localization (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_Localization : LuaObject {
	static public int HasLanguage_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); var ret=Localization.HasLanguage(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SelectLanguage_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); Localization.SelectLanguage(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int LoadCSV_s(IntPtr l) {
		try { UnityEngine.TextAsset a1; checkType(l,1,out a1); bool a2; checkType(l,2,out a2); var ret=Localization.LoadCSV(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Exists_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); var ret=Localization.Exists(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Get_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); var ret=Localization.Get(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_localizationHasBeenSet(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Localization.localizationHasBeenSet); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_localizationHasBeenSet(IntPtr l) {
		try { bool v; checkType(l,2,out v); Localization.localizationHasBeenSet=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_knownLanguages(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Localization.knownLanguages); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_dictionary(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Localization.dictionary); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_dictionary(IntPtr l) {
		try { System.Collections.Generic.Dictionary<string,string[]> v; checkType(l,2,out v); Localization.dictionary=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_language(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Localization.language); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_language(IntPtr l) {
		try { string v; checkType(l,2,out v); Localization.language=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Localization");
		addMember(l,HasLanguage_s);
		addMember(l,SelectLanguage_s);
		addMember(l,LoadCSV_s);
		addMember(l,Exists_s);
		addMember(l,Get_s);
		addMember(l,"localizationHasBeenSet",get_localizationHasBeenSet,set_localizationHasBeenSet,false);
		addMember(l,"knownLanguages",get_knownLanguages,null,false);
		addMember(l,"dictionary",get_dictionary,set_dictionary,false);
		addMember(l,"language",get_language,set_language,false);
		createTypeMetatable(l,null,typeof(Localization));
	}
}
