/*
 * Exposes TypeNameMgr to Lua. GetName takes an int from index 2, and It is the static instance
 * property. The three count members are per-instance properties that can be both read and written.
 * The type table is registered with TableManager<int,TypeName> as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeNameMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeNameMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetName(IntPtr l) {
		// The int argument sits in the second stack slot because the manager itself occupies the
		// first when Lua calls it with colon syntax.
		try { var self=(TypeNameMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetName(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeNameMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// GetXingCount and its two siblings are bound as properties with both a getter and a setter.
	/// Lua therefore reads them without a call and may also assign to them.
	/// </summary>
	static public int get_GetXingCount(IntPtr l) {
		try { var self=(TypeNameMgr)checkSelf(l); pushValue(l,true); pushValue(l,self.GetXingCount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_GetXingCount(IntPtr l) {
		// Assigning from Lua overwrites the stored count directly with the int read from index 2;
		// no bound is applied.
		try { var self=(TypeNameMgr)checkSelf(l); int v; checkType(l,2,out v); self.GetXingCount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_GetNan_mingCount(IntPtr l) {
		try { var self=(TypeNameMgr)checkSelf(l); pushValue(l,true); pushValue(l,self.GetNan_mingCount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_GetNan_mingCount(IntPtr l) {
		try { var self=(TypeNameMgr)checkSelf(l); int v; checkType(l,2,out v); self.GetNan_mingCount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_GetNvMingCount(IntPtr l) {
		try { var self=(TypeNameMgr)checkSelf(l); pushValue(l,true); pushValue(l,self.GetNvMingCount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_GetNvMingCount(IntPtr l) {
		try { var self=(TypeNameMgr)checkSelf(l); int v; checkType(l,2,out v); self.GetNvMingCount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeNameMgr");
		addMember(l,GetName);
		// It gets a null setter and a false flag, so it is static and read-only, unlike the three
		// counts below it.
		addMember(l,"It",get_It,null,false);
		addMember(l,"GetXingCount",get_GetXingCount,set_GetXingCount,true);
		addMember(l,"GetNan_mingCount",get_GetNan_mingCount,set_GetNan_mingCount,true);
		addMember(l,"GetNvMingCount",get_GetNvMingCount,set_GetNvMingCount,true);
		createTypeMetatable(l,constructor,typeof(TypeNameMgr),typeof(TableManager<int,TypeName>));
	}
}
