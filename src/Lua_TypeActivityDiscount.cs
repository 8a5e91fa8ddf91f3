/*
 * Binds TypeActivityDiscount for Lua with a constructor, Key and nine read-write fields, of which
 * only desc is a string. Each getter fetches self through checkSelf and pushes true, then the
 * field. Each setter converts stack slot 2 with checkType into the field's type and pushes only
 * true. Any exception, from a wrong self type to a value that will not convert, is caught and
 * returned through error(l,e), so the field is left as it was.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityDiscount : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeActivityDiscount(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key pushes the flag and then its result, so Lua receives 2 values.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_moneyid(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.moneyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_moneyid(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.moneyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_moneynum(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.moneynum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// moneynum uses the int setter pattern: slot 2 carries the value because slot 1 is the object.
	/// </summary>
	static public int set_moneynum(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.moneynum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_discount(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.discount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// discount is stored as an int exactly as given: setting 80 stores 80, with no scaling or
	/// range check in this binding.
	/// </summary>
	static public int set_discount(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.discount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_is_select(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.is_select); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// is_select is bound as an int, not a bool, so scripts pass numbers such as 0 or 1 rather than
	/// booleans.
	/// </summary>
	static public int set_is_select(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.is_select=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_times(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); pushValue(l,true); pushValue(l,self.times); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_times(IntPtr l) {
		try { var self=(TypeActivityDiscount)checkSelf(l); int v; checkType(l,2,out v); self.times=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Builds the TypeActivityDiscount table with Key first, then the nine fields as instance
	/// members, each paired with its getter and setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityDiscount");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"moneynum",get_moneynum,set_moneynum,true);
		addMember(l,"discount",get_discount,set_discount,true);
		addMember(l,"award",get_award,set_award,true);
		addMember(l,"is_select",get_is_select,set_is_select,true);
		addMember(l,"times",get_times,set_times,true);
		// The constructor passed here is what Lua uses to create new TypeActivityDiscount objects;
		// no parent type is linked for this record.
		createTypeMetatable(l,constructor,typeof(TypeActivityDiscount));
	}
}
