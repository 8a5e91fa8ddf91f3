/*
 * Exposes LableEffect to Lua under that name, with MonoBehaviour as its parent type: one static
 * Begin call and three fields that Lua can assign but not read. Each wrapper pushes true as a
 * status before any result, and catches exceptions into error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_LableEffect : LuaObject {
	/// <summary>
	/// Static, so the arguments start at stack index 1: the UILabel, then two longs, then the bool.
	/// Only the status is pushed, so the return count is 1.
	/// </summary>
	static public int Begin_s(IntPtr l) {
		try { UILabel a1; checkType(l,1,out a1); long a2; checkType(l,2,out a2); long a3; checkType(l,3,out a3); bool a4; checkType(l,4,out a4); LableEffect.Begin(a1,a2,a3,a4); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_targetvalue(IntPtr l) {
		try { var self=(LableEffect)checkSelf(l); long v; checkType(l,2,out v); self.m_targetvalue=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_sourcevalue(IntPtr l) {
		try { var self=(LableEffect)checkSelf(l); long v; checkType(l,2,out v); self.m_sourcevalue=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_m_showtop(IntPtr l) {
		try { var self=(LableEffect)checkSelf(l); bool v; checkType(l,2,out v); self.m_showtop=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LableEffect");
		addMember(l,Begin_s);
		// Each of these three fields has a null getter, so Lua can only write it. The true flag
		// marks it as an instance member, which matches the setters reading the object through
		// checkSelf.
		addMember(l,"m_targetvalue",null,set_m_targetvalue,true);
		addMember(l,"m_sourcevalue",null,set_m_sourcevalue,true);
		addMember(l,"m_showtop",null,set_m_showtop,true);
		createTypeMetatable(l,null,typeof(LableEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
