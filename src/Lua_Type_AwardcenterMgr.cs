/*
 * Lets Lua create a Type_AwardcenterMgr and read its static It value, registered with
 * TableManager<int,Type_Awardcenter> as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Type_AwardcenterMgr : LuaObject {
	static public int constructor(IntPtr l) {
		// Returns two values to Lua: true as the success flag, then the new object. Exceptions go
		// back through error.
		try { var ret=new Type_AwardcenterMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,Type_AwardcenterMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Type_AwardcenterMgr");
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(Type_AwardcenterMgr),typeof(TableManager<int,Type_Awardcenter>));
	}
}
