/*
 * Binds TypeMiningMonsterMgr to Lua with a constructor, the static read-only It property and
 * GetItemAt. reg passes TableManager<int,TypeMiningMonster> as the base type to
 * createTypeMetatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeMiningMonsterMgr : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeMiningMonsterMgr(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int GetItemAt(IntPtr l) {
		// The int at stack index 2 goes straight to GetItemAt. What comes back, including for an
		// unknown index, is decided by the manager and pushed after true.
		try { var self=(TypeMiningMonsterMgr)checkSelf(l); int a1; checkType(l,2,out a1); var ret=self.GetItemAt(a1); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_It(IntPtr l) {
		try { pushValue(l,true); pushValue(l,TypeMiningMonsterMgr.It); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeMiningMonsterMgr");
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		createTypeMetatable(l,constructor,typeof(TypeMiningMonsterMgr),typeof(TableManager<int,TypeMiningMonster>));
	}
}
