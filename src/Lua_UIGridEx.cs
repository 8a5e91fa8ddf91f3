/*
 * Binds UIGridEx to Lua: its methods for setting a template, sizing, clearing, refreshing and
 * positioning cells, plus its layout fields and callbacks. The InitGrid and FillGrid fields accept
 * Lua functions, which LuaDelegation.checkDelegate converts into UIGridEx's own delegate types.
 * Each wrapper pushes true and any result, and returns that count. Exceptions come back through
 * error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_UIGridEx : LuaObject {
	static public int SetTemplate(IntPtr l) {
		// Passes the Transform at slot 2 to SetTemplate and returns its result as the second
		// value.
		try { var self=(UIGridEx)checkSelf(l); UnityEngine.Transform a1; checkType(l,2,out a1); var ret=self.SetTemplate(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetCellCount(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); var ret=self.GetCellCount(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetCellCount(IntPtr l) {
		// Takes three arguments, an int at slot 2 and floats at slots 3 and 4, and hands them to
		// SetCellCount in that order. Its result follows the success flag.
		try { var self=(UIGridEx)checkSelf(l); int a1; checkType(l,2,out a1); float a2; checkType(l,3,out a2); float a3; checkType(l,4,out a3); var ret=self.SetCellCount(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Clear(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); self.Clear(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int RefreshContent(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); self.RefreshContent(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetIndex(IntPtr l) {
		// Returns GetIndex's result for the Transform at slot 2.
		try { var self=(UIGridEx)checkSelf(l); UnityEngine.Transform a1; checkType(l,2,out a1); var ret=self.GetIndex(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetCountVisible(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); var ret=self.GetCountVisible(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int MoveRelative(IntPtr l) {
		// Reads a Vector3 from slot 2 and passes it to MoveRelative. Only the flag is returned.
		try { var self=(UIGridEx)checkSelf(l); UnityEngine.Vector3 a1; checkType(l,2,out a1); self.MoveRelative(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Reposition(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); self.Reposition(); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_m_offset(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.m_offset); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_offset(IntPtr l) {
		// checkArray builds a new float array from the Lua value, so later edits to the Lua table
		// do not reach m_offset.
		try { var self=(UIGridEx)checkSelf(l); float[] v; checkArray(l,2,out v); self.m_offset=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_arrangement(IntPtr l) {
		// The enum goes to Lua as its integer value through pushEnum.
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushEnum(l,(int)self.arrangement); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_arrangement(IntPtr l) {
		// checkEnum turns the value at slot 2 back into UIGridEx.Arrangement before assigning it.
		try { var self=(UIGridEx)checkSelf(l); UIGridEx.Arrangement v; checkEnum(l,2,out v); self.arrangement=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_maxPerLine(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.maxPerLine); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_maxPerLine(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); int v; checkType(l,2,out v); self.maxPerLine=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cellWidth(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.cellWidth); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cellWidth(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); float v; checkType(l,2,out v); self.cellWidth=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cellHeight(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.cellHeight); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cellHeight(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); float v; checkType(l,2,out v); self.cellHeight=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_repositionNow(IntPtr l) {
		// repositionNow has only a setter here, so Lua can set it but never read it.
		try { var self=(UIGridEx)checkSelf(l); bool v; checkType(l,2,out v); self.repositionNow=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_InitGrid(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.InitGrid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_InitGrid(IntPtr l) {
		// Converts the Lua function at slot 2 into an InitGridDelegate, replacing any earlier
		// callback.
		try { var self=(UIGridEx)checkSelf(l); UIGridEx.InitGridDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.InitGrid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_FillGrid(IntPtr l) {
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.FillGrid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_FillGrid(IntPtr l) {
		// Same as InitGrid: the Lua function at slot 2 becomes the FillGridDelegate, replacing the
		// old one.
		try { var self=(UIGridEx)checkSelf(l); UIGridEx.FillGridDelegate v; LuaDelegation.checkDelegate(l,2,out v); self.FillGrid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cachedTransform(IntPtr l) {
		// cachedTransform is read-only from Lua because it is registered without a setter.
		try { var self=(UIGridEx)checkSelf(l); pushValue(l,true); pushValue(l,self.cachedTransform); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIGridEx");
		addMember(l,SetTemplate);
		addMember(l,GetCellCount);
		addMember(l,SetCellCount);
		addMember(l,Clear);
		addMember(l,RefreshContent);
		addMember(l,GetIndex);
		addMember(l,GetCountVisible);
		addMember(l,MoveRelative);
		addMember(l,Reposition);
		// Each property from here on is registered with a getter and a setter. A null leaves that
		// direction out, and true makes it an instance member.
		addMember(l,"m_offset",get_m_offset,set_m_offset,true);
		addMember(l,"arrangement",get_arrangement,set_arrangement,true);
		addMember(l,"maxPerLine",get_maxPerLine,set_maxPerLine,true);
		addMember(l,"cellWidth",get_cellWidth,set_cellWidth,true);
		addMember(l,"cellHeight",get_cellHeight,set_cellHeight,true);
		addMember(l,"repositionNow",null,set_repositionNow,true);
		addMember(l,"InitGrid",get_InitGrid,set_InitGrid,true);
		addMember(l,"FillGrid",get_FillGrid,set_FillGrid,true);
		addMember(l,"cachedTransform",get_cachedTransform,null,true);
		// Passes null for the constructor and names MonoBehaviour as the parent type.
		createTypeMetatable(l,null,typeof(UIGridEx),typeof(UnityEngine.MonoBehaviour));
	}
}
