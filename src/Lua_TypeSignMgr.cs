/*
 * Lets Lua construct a TypeSignMgr and read its static It value. TableManager<int,TypeSign> is
 * registered as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSignMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeSignMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeSignMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSignMgr");
		// The false flag registers It as a static, getter-only member.
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeSignMgr),typeof(TableManager<int,TypeSign>));
	}
}
