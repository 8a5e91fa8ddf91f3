/*
 * Exposes TypeEquipStrengthCost objects to Lua through SLua. reg registers a Key method and twelve
 * integer fields (level, money_id, and num_quality1 to num_quality10) as instance properties, each
 * backed by a get_/set_ pair. Every wrapper reads the object from stack index 1 with checkSelf,
 * touches one member, and pushes true before any result. An exception from a bad cast or a bad
 * argument is caught and passed to error instead. Getters return two values, the flag and the
 * field; setters return one, the flag only.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeEquipStrengthCost : LuaObject {
	/// <summary>
	/// Builds a fresh TypeEquipStrengthCost with its parameterless constructor. The returned 2
	/// tells Lua to take the true flag and then the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeEquipStrengthCost(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Forwards to the object's own Key method and hands its result back unchanged after the flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Lua reads of obj.level land here. The value is pushed after the success flag, which gives
	/// two return values.
	/// </summary>
	static public int get_level(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The Lua assignment obj.level = 5 arrives with the stack [obj, 5], so the new value sits at
	/// index 2. checkType throws on a non-integer before the assignment runs, which leaves the
	/// field as it was. On success only the flag is pushed, so the count is 1.
	/// </summary>
	static public int set_level(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_id(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_id(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The ten num_qualityN getter and setter pairs repeat this shape and differ only in which
	/// field they read or write.
	/// </summary>
	static public int get_num_quality1(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality1(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality2(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality2(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality3(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality3(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality4(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality4(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality5(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality5(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality6(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality6(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality7(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality7); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality7(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality7=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality8(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality8); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality8(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality8=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality9(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality9); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality9(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality9=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_num_quality10(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); pushValue(l,true); pushValue(l,self.num_quality10); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_num_quality10(IntPtr l) {
		try { var self=(TypeEquipStrengthCost)checkSelf(l); int v; checkType(l,2,out v); self.num_quality10=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Members are added to the table opened by getTypeTable, so every addMember call must run
	/// before createTypeMetatable finishes the type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipStrengthCost");
		addMember(l,Key);
		// The trailing true marks an instance property, which is read and written through the
		// getter and setter given.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"num_quality1",get_num_quality1,set_num_quality1,true);
		addMember(l,"num_quality2",get_num_quality2,set_num_quality2,true);
		addMember(l,"num_quality3",get_num_quality3,set_num_quality3,true);
		addMember(l,"num_quality4",get_num_quality4,set_num_quality4,true);
		addMember(l,"num_quality5",get_num_quality5,set_num_quality5,true);
		addMember(l,"num_quality6",get_num_quality6,set_num_quality6,true);
		addMember(l,"num_quality7",get_num_quality7,set_num_quality7,true);
		addMember(l,"num_quality8",get_num_quality8,set_num_quality8,true);
		addMember(l,"num_quality9",get_num_quality9,set_num_quality9,true);
		addMember(l,"num_quality10",get_num_quality10,set_num_quality10,true);
		// Unlike the manager wrappers, no base type is passed here, so Lua sees only the members
		// registered above.
		createTypeMetatable(l,constructor,typeof(TypeEquipStrengthCost));
	}
}
