/*
 * Binds the TypeHeroLevel record to Lua: a constructor, the Key method, and getter/setter pairs
 * for fourteen int fields. These are id, quality, level, the three exp fields, money_id,
 * money_num, total_money and p1 to p5. Each setter reads slot 2 through checkType as an int,
 * assigns it, pushes true and returns 1. Each getter pushes true and the value and returns 2.
 * Exceptions from the cast, from checkType or from the member go to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHeroLevel : LuaObject {
	/// <summary>
	/// Takes no arguments and returns 2, with true and the new TypeHeroLevel.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHeroLevel(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is computed by TypeHeroLevel; this binding only forwards the result.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Getters like this one do not check the argument count; only slot 1 is read.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The assignment comes after checkType, so a slot 2 value that checkType rejects leaves id
	/// unchanged and the catch reports it.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_quality(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// needexp, main_needexp and total_needexp each get their own pair; a setter here writes only
	/// its own member and computes nothing from the others.
	/// </summary>
	static public int get_needexp(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.needexp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needexp(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.needexp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_main_needexp(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.main_needexp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_main_needexp(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.main_needexp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The total_needexp getter returns the stored int unchanged; what happens to a non-integer Lua
	/// number passed to the setter is decided by checkType.
	/// </summary>
	static public int get_total_needexp(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.total_needexp); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_needexp(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.total_needexp=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// money_id and money_num are a separate pair of ints, read and written independently.
	/// </summary>
	static public int get_money_id(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_id(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_num(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_num(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// total_money, like total_needexp, is stored exactly as given; nothing here derives it from
	/// money_num.
	/// </summary>
	static public int get_total_money(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.total_money); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_total_money(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.total_money=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// p1 to p5 are five more int slots with the same getter and setter shape.
	/// </summary>
	static public int get_p1(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.p1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p1(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.p1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p2(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.p2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p2(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.p2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p3(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.p3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p3(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.p3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p4(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.p4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_p4(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.p4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_p5(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); pushValue(l,true); pushValue(l,self.p5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// set_p5 is the last setter; the matching addMember line in reg is what makes it reachable
	/// from Lua.
	/// </summary>
	static public int set_p5(IntPtr l) {
		try { var self=(TypeHeroLevel)checkSelf(l); int v; checkType(l,2,out v); self.p5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg runs getTypeTable first, then one addMember per member, then createTypeMetatable with no
	/// parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroLevel");
		// Key is the only method; the fourteen entries that follow are properties, each with true
		// as the last flag.
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"needexp",get_needexp,set_needexp,true);
		addMember(l,"main_needexp",get_main_needexp,set_main_needexp,true);
		addMember(l,"total_needexp",get_total_needexp,set_total_needexp,true);
		// Member strings match the C# names exactly, so a rename needs this string, the getter and
		// the setter changed together.
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"total_money",get_total_money,set_total_money,true);
		addMember(l,"p1",get_p1,set_p1,true);
		addMember(l,"p2",get_p2,set_p2,true);
		addMember(l,"p3",get_p3,set_p3,true);
		addMember(l,"p4",get_p4,set_p4,true);
		addMember(l,"p5",get_p5,set_p5,true);
		createTypeMetatable(l,constructor,typeof(TypeHeroLevel));
	}
}
