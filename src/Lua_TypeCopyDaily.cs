/*
 * Binds TypeCopyDaily, which has six int fields (id, restype, copyid, difficulty, level and type)
 * plus a Key method, so Lua scripts can create, read and write it. reg builds the type table. Each
 * getter pushes a true flag and then the value. Each setter reads slot 2 as an int and pushes only
 * the flag, and any thrown exception goes to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCopyDaily : LuaObject {
	/// <summary>
	/// Any Lua arguments are ignored; the object comes from the parameterless constructor.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeCopyDaily(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// If the object in slot 1 cannot be cast to TypeCopyDaily, the cast throws and the catch
	/// reports it through error.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_restype(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); pushValue(l,true); pushValue(l,self.restype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_restype(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); int v; checkType(l,2,out v); self.restype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_copyid(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); pushValue(l,true); pushValue(l,self.copyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Like every setter in this type, this one takes an int; a throwing conversion leaves copyid
	/// unchanged because it happens before the assignment.
	/// </summary>
	static public int set_copyid(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); int v; checkType(l,2,out v); self.copyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_difficulty(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); pushValue(l,true); pushValue(l,self.difficulty); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_difficulty(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); int v; checkType(l,2,out v); self.difficulty=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeCopyDaily)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Adds Key and the six fields as read-write instance members, between getTypeTable and
	/// createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyDaily");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"restype",get_restype,set_restype,true);
		addMember(l,"copyid",get_copyid,set_copyid,true);
		addMember(l,"difficulty",get_difficulty,set_difficulty,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"type",get_type,set_type,true);
		// No parent type is passed, unlike the registration of TypeCopyDailyMgr.
		createTypeMetatable(l,constructor,typeof(TypeCopyDaily));
	}
}
