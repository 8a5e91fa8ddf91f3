/*
 * Binds TypeActivity to Lua so scripts can construct records, call Key, and read or write its
 * sixteen bound fields as properties. Every wrapper follows one protocol: it pushes true as a
 * success flag ahead of any results and returns the count of values pushed, while any exception is
 * caught and handed to error(l,e). Getters read from the object that checkSelf takes from the Lua
 * self argument. Setters read the new value from stack slot 2 with checkType, whose out type must
 * match the field. The members are only reachable from Lua once reg has run.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivity : LuaObject {
	/// <summary>
	/// Returns 2 values, the success flag and the new object; reg hands this function to
	/// createTypeMetatable so Lua can create TypeActivity objects.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivity(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key needs no arguments beyond self, so only stack slot 1 is read; its result goes after the
	/// flag, giving 2 return values.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Getter pattern for every field below: the cast on checkSelf's result throws if self is not a
	/// TypeActivity, and that exception reaches the catch like any other.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Setter pattern: the value is taken from slot 2 because slot 1 holds self, and only the flag
	/// is pushed, so the function returns 1; if checkType throws, the assignment never runs and the
	/// field keeps its old value.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// name, desc and ad are read as strings; every other field of this class goes through the int
	/// form of checkType.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ad(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.ad); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_ad(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); string v; checkType(l,2,out v); self.ad=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_cycletype(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.cycletype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_cycletype(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.cycletype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_timetype(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.timetype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_timetype(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.timetype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// begintime, endtime and awardtime are plain ints here, so a Lua number is converted by
	/// checkType with no date handling in this binding.
	/// </summary>
	static public int get_begintime(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.begintime); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_begintime(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.begintime=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_endtime(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.endtime); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_endtime(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.endtime=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_awardtime(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.awardtime); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_awardtime(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.awardtime=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The Lua name type is only a key in the object's table, so obj.type reaches this getter and
	/// does not clash with Lua's global type function.
	/// </summary>
	static public int get_type(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_status(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.status); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_status(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.status=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_inside(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.inside); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_inside(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.inside=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_days(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.days); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_days(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.days=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_activity_type(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); pushValue(l,true); pushValue(l,self.activity_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_activity_type(IntPtr l) {
		try { var self=(TypeActivity)checkSelf(l); int v; checkType(l,2,out v); self.activity_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The order matters: getTypeTable opens the table that the following addMember calls fill, and
	/// createTypeMetatable finishes it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivity");
		addMember(l,Key);
		// The trailing true registers each field as an instance member read from an object such as
		// obj.id; the string is the exact name scripts must use.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"ad",get_ad,set_ad,true);
		addMember(l,"cycletype",get_cycletype,set_cycletype,true);
		addMember(l,"timetype",get_timetype,set_timetype,true);
		addMember(l,"begintime",get_begintime,set_begintime,true);
		addMember(l,"endtime",get_endtime,set_endtime,true);
		addMember(l,"awardtime",get_awardtime,set_awardtime,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"inside",get_inside,set_inside,true);
		addMember(l,"days",get_days,set_days,true);
		addMember(l,"activity_type",get_activity_type,set_activity_type,true);
		// No parent type is passed here, unlike the manager bindings, so no base metatable is
		// linked for TypeActivity.
		createTypeMetatable(l,constructor,typeof(TypeActivity));
	}
}
