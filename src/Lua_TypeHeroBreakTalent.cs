/*
 * Binds the TypeHeroBreakTalent record to Lua, so that scripts can create one, call Key, and read
 * or write hero_id, name and the fifteen int fields break1 to break15. Every binding takes the Lua
 * state and reads the target object from stack slot 1 with checkSelf. It answers with a count of
 * values pushed: true plus a value for reads and calls, and true alone for writes. Any exception
 * is caught and handed to error, whose return becomes the binding's result. reg ties the static
 * functions to member names on the type table.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHeroBreakTalent : LuaObject {
	/// <summary>
	/// Lua-side constructor. It takes no arguments, builds a new TypeHeroBreakTalent, and returns 2
	/// for the true flag and the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHeroBreakTalent(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls the record's own Key method and pushes whatever it returns; the key's type and value
	/// come from TypeHeroBreakTalent, not from this binding.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Getter pattern shared by every field below: cast the object at slot 1, push true, push the
	/// field value, return 2.
	/// </summary>
	static public int get_hero_id(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.hero_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setter pattern shared by every field below. The new value sits at stack slot 2, checkType
	/// converts it to the field's C# type, and only true is pushed back, so the function returns 1.
	/// If checkType throws, the catch sends the exception to error and the field keeps its old
	/// value, because the assignment comes after the check.
	/// </summary>
	static public int set_hero_id(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.hero_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// name is the only string field here, so its setter reads slot 2 as a string while the break
	/// setters read an int.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// break1 through break15 are fifteen int fields, each with an identical getter and setter pair
	/// that differs only in the field it touches.
	/// </summary>
	static public int get_break1(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break1(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break2(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break2(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break3(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break3(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break4(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break4(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break5(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break5(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break6(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break6(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break7(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break7); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break7(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break7=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break8(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break8); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break8(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break8=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break9(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break9); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break9(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break9=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break10(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break10); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break10(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break10=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break11(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break11); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break11(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break11=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break12(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break12); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break12(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break12=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break13(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break13); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break13(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break13=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_break14(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break14); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break14(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break14=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// break15 closes the numbered series; a new slot would need its own getter, its own setter and
	/// a matching addMember line in reg.
	/// </summary>
	static public int get_break15(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); pushValue(l,true); pushValue(l,self.break15); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_break15(IntPtr l) {
		try { var self=(TypeHeroBreakTalent)checkSelf(l); int v; checkType(l,2,out v); self.break15=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers the binding. getTypeTable opens the table named TypeHeroBreakTalent, each
	/// addMember attaches a member to its functions, and createTypeMetatable closes the sequence
	/// with the constructor and the C# type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroBreakTalent");
		// Key is added as a plain function; each later entry pairs a Lua member name with its
		// getter and setter.
		addMember(l,Key);
		addMember(l,"hero_id",get_hero_id,set_hero_id,true);
		addMember(l,"name",get_name,set_name,true);
		// The string is the name Lua scripts use, and it matches the C# field, so a rename touches
		// the getter, the setter and this string together.
		addMember(l,"break1",get_break1,set_break1,true);
		addMember(l,"break2",get_break2,set_break2,true);
		addMember(l,"break3",get_break3,set_break3,true);
		addMember(l,"break4",get_break4,set_break4,true);
		addMember(l,"break5",get_break5,set_break5,true);
		addMember(l,"break6",get_break6,set_break6,true);
		addMember(l,"break7",get_break7,set_break7,true);
		addMember(l,"break8",get_break8,set_break8,true);
		addMember(l,"break9",get_break9,set_break9,true);
		addMember(l,"break10",get_break10,set_break10,true);
		addMember(l,"break11",get_break11,set_break11,true);
		addMember(l,"break12",get_break12,set_break12,true);
		addMember(l,"break13",get_break13,set_break13,true);
		addMember(l,"break14",get_break14,set_break14,true);
		addMember(l,"break15",get_break15,set_break15,true);
		// No parent type is passed here, unlike the manager bindings, which pass a TableManager
		// type.
		createTypeMetatable(l,constructor,typeof(TypeHeroBreakTalent));
	}
}
