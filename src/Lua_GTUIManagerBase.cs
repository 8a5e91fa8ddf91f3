/*
 * Binds GTUIManagerBase into Lua: four static scale getters, two static float fields that Lua can
 * read and write, and IphoneX, which Lua can only read.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_GTUIManagerBase : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new GTUIManagerBase(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetScreenScale_s(IntPtr l) {
		// No arguments are read; the float from GetScreenScale is pushed after the flag.
		try { var ret=GTUIManagerBase.GetScreenScale(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetScreenScale_w_s(IntPtr l) {
		try { var ret=GTUIManagerBase.GetScreenScale_w(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetScreenScale_h_s(IntPtr l) {
		try { var ret=GTUIManagerBase.GetScreenScale_h(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetBGScale_s(IntPtr l) {
		try { var ret=GTUIManagerBase.GetBGScale(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IphoneXBootom(IntPtr l) {
		try { pushValue(l,true); pushValue(l,GTUIManagerBase.IphoneXBootom); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_IphoneXBootom(IntPtr l) {
		// This is a static setter, yet the new value is still taken from stack index 2, as in
		// instance setters. checkType converts it to float, so a Lua number such as 34 is stored
		// as 34f.
		try { float v; checkType(l,2,out v); GTUIManagerBase.IphoneXBootom=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IphoneXHeight(IntPtr l) {
		try { pushValue(l,true); pushValue(l,GTUIManagerBase.IphoneXHeight); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_IphoneXHeight(IntPtr l) {
		try { float v; checkType(l,2,out v); GTUIManagerBase.IphoneXHeight=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_IphoneX(IntPtr l) {
		try { pushValue(l,true); pushValue(l,GTUIManagerBase.IphoneX); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GTUIManagerBase");
		addMember(l,GetScreenScale_s);
		addMember(l,GetScreenScale_w_s);
		addMember(l,GetScreenScale_h_s);
		addMember(l,GetBGScale_s);
		// The last argument false marks these as static members, matching the class-level fields
		// they wrap; a null setter, as for IphoneX, leaves the member read-only from Lua.
		addMember(l,"IphoneXBootom",get_IphoneXBootom,set_IphoneXBootom,false);
		addMember(l,"IphoneXHeight",get_IphoneXHeight,set_IphoneXHeight,false);
		addMember(l,"IphoneX",get_IphoneX,null,false);
		createTypeMetatable(l,constructor,typeof(GTUIManagerBase));
	}
}
