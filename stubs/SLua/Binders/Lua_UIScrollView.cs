// Stand-in for SLua's generated binder of UIScrollView (generated from the built assemblies).
using System;
using SLua;
using LuaInterface;
public class Lua_UIScrollView : LuaObject {
	static public int MoveRelative(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); UnityEngine.Vector3 a1; checkType(l,2,out a1); self.MoveRelative(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MoveAbsolute(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); UnityEngine.Vector3 a1; checkType(l,2,out a1); self.MoveAbsolute(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int RestrictWithinBounds(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2) { var self=(UIScrollView)checkSelf(l); bool a1; checkType(l,2,out a1); var ret=self.RestrictWithinBounds(a1); pushValue(l,true); pushValue(l,ret); return 2; }
			else if(argc==4) { var self=(UIScrollView)checkSelf(l); bool a1; checkType(l,2,out a1); bool a2; checkType(l,3,out a2); bool a3; checkType(l,4,out a3); var ret=self.RestrictWithinBounds(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
			return error(l,"No matched override function RestrictWithinBounds to call");
		}
		catch(Exception e) { return error(l,e); }
	}
	static public int DisableSpring(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); self.DisableSpring(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UpdateScrollbars(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); bool a1; checkType(l,2,out a1); self.UpdateScrollbars(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetDragAmount(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); float a1; checkType(l,2,out a1); float a2; checkType(l,3,out a2); bool a3; checkType(l,4,out a3); self.SetDragAmount(a1,a2,a3); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int ResetPosition(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); self.ResetPosition(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int UpdatePosition(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); self.UpdatePosition(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Press(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); bool a1; checkType(l,2,out a1); self.Press(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int LateUpdate(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); self.LateUpdate(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_movement(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.movement); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_movement(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); UIScrollView.Movement v; checkEnum(l,2,out v); self.movement=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_dragEffect(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.dragEffect); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_dragEffect(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); UIScrollView.DragEffect v; checkEnum(l,2,out v); self.dragEffect=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_contentPivot(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.contentPivot); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_contentPivot(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); UIWidget.Pivot v; checkEnum(l,2,out v); self.contentPivot=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_restrictWithinPanel(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushValue(l,self.restrictWithinPanel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_restrictWithinPanel(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); bool v; checkType(l,2,out v); self.restrictWithinPanel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_panel(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushValue(l,self.panel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_currentMomentum(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushValue(l,self.currentMomentum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_currentMomentum(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); UnityEngine.Vector3 v; checkType(l,2,out v); self.currentMomentum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_canMoveHorizontally(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushValue(l,self.canMoveHorizontally); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_canMoveVertically(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushValue(l,self.canMoveVertically); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_bounds(IntPtr l) {
		try { var self=(UIScrollView)checkSelf(l); pushValue(l,true); pushValue(l,self.bounds); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIScrollView");
		addMember(l,MoveRelative);
		addMember(l,MoveAbsolute);
		addMember(l,RestrictWithinBounds);
		addMember(l,DisableSpring);
		addMember(l,UpdateScrollbars);
		addMember(l,SetDragAmount);
		addMember(l,ResetPosition);
		addMember(l,UpdatePosition);
		addMember(l,Press);
		addMember(l,LateUpdate);
		addMember(l,"movement",get_movement,set_movement,true);
		addMember(l,"dragEffect",get_dragEffect,set_dragEffect,true);
		addMember(l,"contentPivot",get_contentPivot,set_contentPivot,true);
		addMember(l,"restrictWithinPanel",get_restrictWithinPanel,set_restrictWithinPanel,true);
		addMember(l,"panel",get_panel,null,true);
		addMember(l,"currentMomentum",get_currentMomentum,set_currentMomentum,true);
		addMember(l,"canMoveHorizontally",get_canMoveHorizontally,null,true);
		addMember(l,"canMoveVertically",get_canMoveVertically,null,true);
		addMember(l,"bounds",get_bounds,null,true);
		createTypeMetatable(l,null,typeof(UIScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
