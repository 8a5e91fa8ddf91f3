/*
 * Maps TypeActivityRecharge fields onto Lua properties through paired get_ and set_ wrappers, plus
 * Key and a constructor. Six fields are ints and desc is a string, so set_desc is the one setter
 * that asks checkType for a string. Getters answer with two stack values and setters with one. Any
 * exception becomes the return of error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityRecharge : LuaObject {
	/// <summary>
	/// Returning 2 covers the true flag and the new TypeActivityRecharge pushed after it.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityRecharge(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The Lua property name "type" maps to the field self.type. It is an ordinary int field and
	/// has nothing to do with the wrapper's own type checks.
	/// </summary>
	static public int get_type(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_recharge(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.recharge); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_recharge(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); int v; checkType(l,2,out v); self.recharge=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For row.award = 12, slot 1 is row and slot 2 is 12. After the assignment only true is
	/// pushed, hence the return of 1.
	/// </summary>
	static public int set_award(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_times(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.times); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_times(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); int v; checkType(l,2,out v); self.times=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// This is the only setter here that reads a string rather than an int from slot 2. The
	/// assignment follows the read, so a failed read leaves desc as it was.
	/// </summary>
	static public int set_desc(IntPtr l) {
		try { var self=(TypeActivityRecharge)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The order of the addMember calls only sets registration order. Each call binds one Lua name
	/// to its getter and setter, and true marks it as an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityRecharge");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"recharge",get_recharge,set_recharge,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"desc",get_desc,set_desc,true);
		createTypeMetatable(l,constructor,typeof(TypeActivityRecharge));
	}
}
