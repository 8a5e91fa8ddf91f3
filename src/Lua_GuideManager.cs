/*
 * Binds GuideManager's five static calls into Lua; the type is registered as a MonoBehaviour
 * subtype without a constructor.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_GuideManager : LuaObject {
	static public int BattleBegin_s(IntPtr l) {
		// Hands the LevelConfig to BattleBegin, which returns without starting a guide when the
		// config or its path is missing or when that path was already saved.
		try { LevelConfig a1; checkType(l,1,out a1); GuideManager.BattleBegin(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int BattleEnd_s(IntPtr l) {
		try { bool a1; checkType(l,1,out a1); GuideManager.BattleEnd(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int WidgetPrepared_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); UnityEngine.Transform a2; checkType(l,2,out a2); GuideManager.WidgetPrepared(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int SetUserData_s(IntPtr l) {
		// The value is taken as object, so any Lua value that checkType accepts is stored in
		// GuideData.Default, followed by a GuideEventOccur event.
		try { string a1; checkType(l,1,out a1); object a2; checkType(l,2,out a2); GuideManager.SetUserData(a1,a2); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int DelUserData_s(IntPtr l) {
		try { string a1; checkType(l,1,out a1); GuideManager.DelUserData(a1); pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"GuideManager");
		addMember(l,BattleBegin_s);
		addMember(l,BattleEnd_s);
		addMember(l,WidgetPrepared_s);
		addMember(l,SetUserData_s);
		addMember(l,DelUserData_s);
		createTypeMetatable(l,null,typeof(GuideManager),typeof(UnityEngine.MonoBehaviour));
	}
}
