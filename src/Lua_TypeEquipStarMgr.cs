/*
 * Binds TypeEquipStarMgr into Lua via SLua in the same shape as the other manager wrappers: a
 * constructor, a static read-only It, and GetItemAt, which here takes three integers.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeEquipStarMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeEquipStarMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		// A Lua call mgr:GetItemAt(1,2,3) leaves the stack as [mgr,1,2,3], so a1, a2 and a3 come
		// from indexes 2, 3 and 4 in that order.
		try { var self=(TypeEquipStarMgr)checkSelf(l); int a1; checkType(l,2,out a1); int a2; checkType(l,3,out a2); int a3; checkType(l,4,out a3); var ret=self.GetItemAt(a1,a2,a3); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeEquipStarMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipStarMgr");
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeEquipStarMgr),typeof(TableManager<int,TypeEquipStar>));
	}
}
