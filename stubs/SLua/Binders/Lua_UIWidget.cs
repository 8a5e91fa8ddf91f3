// Stand-in for SLua's generated binder of UIWidget (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIWidget : LuaObject {
	static public int SetDimensions(IntPtr l) {
		// Integer arguments accept only Lua numbers in this stub. SLua's checkType uses
		// luaL_checkinteger, which also converts strings like "64". The width, height and depth
		// setters work the same way.
		try { var self=(UIWidget)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); self.SetDimensions(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MarkAsChanged(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); self.MarkAsChanged(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MakePixelPerfect(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); self.MakePixelPerfect(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UpdateGeometry(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.UpdateGeometry(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int OnFill(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); BetterList<UnityEngine.Vector3> a1; checkType(l,2,out a1); BetterList<UnityEngine.Vector2> a2; checkType(l,3,out a2); BetterList<UnityEngine.Color> a3; checkType(l,4,out a3); self.OnFill(a1,a2,a3); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_panel(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.panel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_panel(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); UIPanel v; checkType(l,2,out v); self.panel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_geometry(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.geometry); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_geometry(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); UIGeometry v; checkType(l,2,out v); self.geometry=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_color(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.color); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_color(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); UnityEngine.Color v; checkType(l,2,out v); self.color=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_width(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.width); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_width(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); int v; checkType(l,2,out v); self.width=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_height(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.height); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_height(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); int v; checkType(l,2,out v); self.height=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pivot(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.pivot); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pivot(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); UIWidget.Pivot v; checkEnum(l,2,out v); self.pivot=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_depth(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.depth); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_depth(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); int v; checkType(l,2,out v); self.depth=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pivotOffset(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.pivotOffset); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_drawingDimensions(IntPtr l) {
		try { var self=(UIWidget)checkSelf(l); pushValue(l,true); pushValue(l,self.drawingDimensions); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWidget");
		addMember(l,SetDimensions);
		addMember(l,MarkAsChanged);
		addMember(l,MakePixelPerfect);
		addMember(l,UpdateGeometry);
		addMember(l,OnFill);
		addMember(l,"panel",get_panel,set_panel,true);
		addMember(l,"geometry",get_geometry,set_geometry,true);
		addMember(l,"color",get_color,set_color,true);
		addMember(l,"width",get_width,set_width,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"pivot",get_pivot,set_pivot,true);
		addMember(l,"depth",get_depth,set_depth,true);
		addMember(l,"pivotOffset",get_pivotOffset,null,true);
		addMember(l,"drawingDimensions",get_drawingDimensions,null,true);
		createTypeMetatable(l,null,typeof(UIWidget),typeof(UIRect));
	}
}
