/*
 * Lets Lua build and use the TypeGuildSacrificeAward record, with a Key method and four read-write
 * int fields. Reads push true and the field value. Writes take the new int from slot 2 and push
 * only true. Exceptions from the cast of self, or from the member itself, are reported through
 * error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeGuildSacrificeAward : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeGuildSacrificeAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Two values go back to Lua: true, then Key's result.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_schedule(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.schedule); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// A write such as obj.schedule = 4 leaves schedule holding 4 and gives Lua only true.
	/// </summary>
	static public int set_schedule(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); int v; checkType(l,2,out v); self.schedule=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reading leaves the object unchanged; the value is pushed as it stands at call time.
	/// </summary>
	static public int get_level(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeGuildSacrificeAward)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each field name string passed here is the key that Lua code uses. Renaming a string breaks
	/// Lua callers even if the C# field keeps its name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildSacrificeAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"schedule",get_schedule,set_schedule,true);
		addMember(l,"level",get_level,set_level,true);
		createTypeMetatable(l,constructor,typeof(TypeGuildSacrificeAward));
	}
}
