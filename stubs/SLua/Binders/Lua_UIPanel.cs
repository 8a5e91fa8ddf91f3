// Stand-in for SLua's generated binder of UIPanel (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIPanel : LuaObject {
	static public int CompareFunc_s(IntPtr l) {
		try { UIPanel a1; checkType(l,1,out a1); UIPanel a2; checkType(l,2,out a2); var ret=UIPanel.CompareFunc(a1,a2); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetDepth(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); int a1; checkType(l,2,out a1); self.SetDepth(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int addUISort(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); UnityEngine.MonoBehaviour a1; checkType(l,2,out a1); self.addUISort(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int removeUISort(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); UnityEngine.MonoBehaviour a1; checkType(l,2,out a1); self.removeUISort(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int LateUpdate(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); self.LateUpdate(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_drawCalls(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.drawCalls); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_drawCalls(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); System.Collections.Generic.List<UIDrawCall> v; checkType(l,2,out v); self.drawCalls=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_startingRenderQueue(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.startingRenderQueue); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_startingRenderQueue(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); int v; checkType(l,2,out v); self.startingRenderQueue=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_clipping(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.clipping); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_clipping(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); UIDrawCall.Clipping v; checkEnum(l,2,out v); self.clipping=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_list(IntPtr l) {
		try { pushValue(l,true); pushValue(l,UIPanel.list); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_list(IntPtr l) {
		try { System.Collections.Generic.List<UIPanel> v; checkType(l,2,out v); UIPanel.list=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_depth(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.depth); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_depth(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); int v; checkType(l,2,out v); self.depth=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_baseClipRegion(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.baseClipRegion); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_baseClipRegion(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); UnityEngine.Vector4 v; checkType(l,2,out v); self.baseClipRegion=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_clipOffset(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.clipOffset); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_clipOffset(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); UnityEngine.Vector2 v; checkType(l,2,out v); self.clipOffset=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_finalClipRegion(IntPtr l) {
		try { var self=(UIPanel)checkSelf(l); pushValue(l,true); pushValue(l,self.finalClipRegion); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIPanel");
		addMember(l,CompareFunc_s);
		addMember(l,SetDepth);
		addMember(l,addUISort);
		addMember(l,removeUISort);
		addMember(l,LateUpdate);
		addMember(l,"drawCalls",get_drawCalls,set_drawCalls,true);
		addMember(l,"startingRenderQueue",get_startingRenderQueue,set_startingRenderQueue,true);
		addMember(l,"clipping",get_clipping,set_clipping,true);
		addMember(l,"list",get_list,set_list,false);
		addMember(l,"depth",get_depth,set_depth,true);
		addMember(l,"baseClipRegion",get_baseClipRegion,set_baseClipRegion,true);
		addMember(l,"clipOffset",get_clipOffset,set_clipOffset,true);
		addMember(l,"finalClipRegion",get_finalClipRegion,null,true);
		createTypeMetatable(l,null,typeof(UIPanel),typeof(UIRect));
	}
}
