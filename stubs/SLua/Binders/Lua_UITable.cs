// Stand-in for SLua's generated binder of UITable (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UITable : LuaObject {
	static public int GetChildList(IntPtr l) {
		try { var self=(UITable)checkSelf(l); var ret=self.GetChildList(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Reposition(IntPtr l) {
		try { var self=(UITable)checkSelf(l); self.Reposition(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_columns(IntPtr l) {
		try { var self=(UITable)checkSelf(l); pushValue(l,true); pushValue(l,self.columns); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_columns(IntPtr l) {
		try { var self=(UITable)checkSelf(l); int v; checkType(l,2,out v); self.columns=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_direction(IntPtr l) {
		try { var self=(UITable)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.direction); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_direction(IntPtr l) {
		try { var self=(UITable)checkSelf(l); UITable.Direction v; checkEnum(l,2,out v); self.direction=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_padding(IntPtr l) {
		try { var self=(UITable)checkSelf(l); pushValue(l,true); pushValue(l,self.padding); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_padding(IntPtr l) {
		try { var self=(UITable)checkSelf(l); UnityEngine.Vector2 v; checkType(l,2,out v); self.padding=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_hideInactive(IntPtr l) {
		try { var self=(UITable)checkSelf(l); pushValue(l,true); pushValue(l,self.hideInactive); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_hideInactive(IntPtr l) {
		try { var self=(UITable)checkSelf(l); bool v; checkType(l,2,out v); self.hideInactive=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_onReposition(IntPtr l) {
		try { var self=(UITable)checkSelf(l); pushValue(l,true); pushValue(l,self.onReposition); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_onReposition(IntPtr l) {
		try { var self=(UITable)checkSelf(l); UITable.OnReposition v; LuaDelegation.checkDelegate(l,2,out v); self.onReposition=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_repositionNow(IntPtr l) {
		try { var self=(UITable)checkSelf(l); bool v; checkType(l,2,out v); self.repositionNow=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITable");
		addMember(l,GetChildList);
		addMember(l,Reposition);
		addMember(l,"columns",get_columns,set_columns,true);
		addMember(l,"direction",get_direction,set_direction,true);
		addMember(l,"padding",get_padding,set_padding,true);
		addMember(l,"hideInactive",get_hideInactive,set_hideInactive,true);
		addMember(l,"onReposition",get_onReposition,set_onReposition,true);
		addMember(l,"repositionNow",null,set_repositionNow,true);
		createTypeMetatable(l,null,typeof(UITable),typeof(UIWidgetContainer));
	}
}
