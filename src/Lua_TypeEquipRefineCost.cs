/*
 * Makes TypeEquipRefineCost objects readable and writable from Lua. Besides Key and level, the
 * type has two parallel families of ten int fields each: exp_quality1 to exp_quality10 and
 * total_exp_quality1 to total_exp_quality10, every one with its own getter and setter. The
 * wrappers share one stack protocol: slot 1 holds the instance, a setter's value is in slot 2, a
 * true flag comes before any result, and every exception is passed to error. reg must pair each
 * Lua name with its own getter and setter, because the functions are reached only through those
 * names.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Unlike the other row bindings here, this type exposes no id member; level is the only field
/// outside the two families.
/// </summary>
public class Lua_TypeEquipRefineCost : LuaObject {
	/// <summary>
	/// Uses the parameterless constructor, so every field starts at whatever that constructor
	/// leaves.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeEquipRefineCost(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Whatever Key returns is pushed after the true flag; which member that value comes from is
	/// decided inside TypeEquipRefineCost, not here.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For obj.level in Lua, this pushes true and the level value and returns 2.
	/// </summary>
	static public int get_level(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Example: obj.level = 12 puts 12 in slot 2, checkType reads it into v, and level becomes 12.
	/// The function returns 1 with only the flag pushed.
	/// </summary>
	static public int set_level(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// First of the exp_quality getters; the ten differ only in which member they read.
	/// </summary>
	static public int get_exp_quality1(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Writes exp_quality1 alone and touches no total_exp_quality member, so keeping the two
	/// families consistent is left to whoever sets them.
	/// </summary>
	static public int set_exp_quality1(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality2(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality2(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality3(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality3(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality4(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality4(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality5(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality5(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality6(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality6(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality7(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality7); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality7(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality7=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality8(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality8); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality8(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality8=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_exp_quality9(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality9); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality9(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality9=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Highest index of the family; no getter is registered for exp_quality0 or exp_quality11.
	/// </summary>
	static public int get_exp_quality10(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.exp_quality10); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_exp_quality10(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.exp_quality10=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The total family mirrors the exp family index by index, with its own members and wrappers.
	/// </summary>
	static public int get_total_exp_quality1(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads an int from slot 2 like every setter in this type; a conversion that throws leaves
	/// total_exp_quality1 unchanged.
	/// </summary>
	static public int set_total_exp_quality1(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality2(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality2(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality3(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality3(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality4(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality4(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality5(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality5(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality6(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality6); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality6(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality6=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality7(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality7); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality7(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality7=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality8(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality8); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality8(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality8=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality9(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality9); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_exp_quality9(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality9=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_total_exp_quality10(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); pushValue(l,true); pushValue(l,self.total_exp_quality10); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Last setter; as with the rest, no value is echoed back to Lua.
	/// </summary>
	static public int set_total_exp_quality10(IntPtr l) {
		try { var self=(TypeEquipRefineCost)checkSelf(l); int v; checkType(l,2,out v); self.total_exp_quality10=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers Key and all 21 fields. getTypeTable opens the table, the addMember calls fill it,
	/// and createTypeMetatable comes last to attach the constructor and the C# type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeEquipRefineCost");
		addMember(l,Key);
		addMember(l,"level",get_level,set_level,true);
		// Each line pairs a Lua name with its getter and setter, with true marking an instance
		// member. For example, pairing exp_quality2 with get_exp_quality3 would make
		// obj.exp_quality2 return the third value.
		addMember(l,"exp_quality1",get_exp_quality1,set_exp_quality1,true);
		addMember(l,"exp_quality2",get_exp_quality2,set_exp_quality2,true);
		addMember(l,"exp_quality3",get_exp_quality3,set_exp_quality3,true);
		addMember(l,"exp_quality4",get_exp_quality4,set_exp_quality4,true);
		addMember(l,"exp_quality5",get_exp_quality5,set_exp_quality5,true);
		addMember(l,"exp_quality6",get_exp_quality6,set_exp_quality6,true);
		addMember(l,"exp_quality7",get_exp_quality7,set_exp_quality7,true);
		addMember(l,"exp_quality8",get_exp_quality8,set_exp_quality8,true);
		addMember(l,"exp_quality9",get_exp_quality9,set_exp_quality9,true);
		addMember(l,"exp_quality10",get_exp_quality10,set_exp_quality10,true);
		// The total family is registered in the same index order as the exp family above.
		addMember(l,"total_exp_quality1",get_total_exp_quality1,set_total_exp_quality1,true);
		addMember(l,"total_exp_quality2",get_total_exp_quality2,set_total_exp_quality2,true);
		addMember(l,"total_exp_quality3",get_total_exp_quality3,set_total_exp_quality3,true);
		addMember(l,"total_exp_quality4",get_total_exp_quality4,set_total_exp_quality4,true);
		addMember(l,"total_exp_quality5",get_total_exp_quality5,set_total_exp_quality5,true);
		addMember(l,"total_exp_quality6",get_total_exp_quality6,set_total_exp_quality6,true);
		addMember(l,"total_exp_quality7",get_total_exp_quality7,set_total_exp_quality7,true);
		addMember(l,"total_exp_quality8",get_total_exp_quality8,set_total_exp_quality8,true);
		addMember(l,"total_exp_quality9",get_total_exp_quality9,set_total_exp_quality9,true);
		addMember(l,"total_exp_quality10",get_total_exp_quality10,set_total_exp_quality10,true);
		// No parent type is given for this type.
		createTypeMetatable(l,constructor,typeof(TypeEquipRefineCost));
	}
}
