/*
 * Binds the TypeRefine record to Lua. Each wrapper takes the C# object from the Lua stack, reads
 * or writes one member, and pushes a success flag followed by any result. reg ties the wrappers to
 * Lua names in one type table, pairing a getter with a setter for quality and for each of pos1 to
 * pos6. It then turns the table into a metatable whose constructor builds an empty TypeRefine.
 * Every wrapper catches exceptions and returns whatever error(l,e) returns.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeRefine : LuaObject {
	/// <summary>
	/// Pushes true before the new object, so Lua receives two values with the object in the second
	/// slot.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeRefine(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkSelf takes the instance from stack slot 1, and anything it throws lands in the catch
	/// and is reported through error(l,e).
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setters read the new value from slot 2, after self in slot 1. They return 1 because only the
	/// success flag is pushed back.
	/// </summary>
	static public int set_quality(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pos1(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.pos1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// pos1 to pos6 are converted as strings, unlike quality, which is read as an int.
	/// </summary>
	static public int set_pos1(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); string v; checkType(l,2,out v); self.pos1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pos2(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.pos2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pos2(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); string v; checkType(l,2,out v); self.pos2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pos3(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.pos3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pos3(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); string v; checkType(l,2,out v); self.pos3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pos4(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.pos4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pos4(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); string v; checkType(l,2,out v); self.pos4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pos5(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.pos5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pos5(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); string v; checkType(l,2,out v); self.pos5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_pos6(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); pushValue(l,true); pushValue(l,self.pos6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_pos6(IntPtr l) {
		try { var self=(TypeRefine)checkSelf(l); string v; checkType(l,2,out v); self.pos6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRefine");
		addMember(l,Key);
		// The trailing true registers each property as an instance member, read and written on a
		// TypeRefine value rather than on the type table.
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"pos1",get_pos1,set_pos1,true);
		addMember(l,"pos2",get_pos2,set_pos2,true);
		addMember(l,"pos3",get_pos3,set_pos3,true);
		addMember(l,"pos4",get_pos4,set_pos4,true);
		addMember(l,"pos5",get_pos5,set_pos5,true);
		addMember(l,"pos6",get_pos6,set_pos6,true);
		createTypeMetatable(l,constructor,typeof(TypeRefine));
	}
}
