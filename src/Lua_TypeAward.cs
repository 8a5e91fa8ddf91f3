/*
 * Binds TypeAward for Lua with a constructor, Key and six fields. id, ratio_num and distinct are
 * ints, while name, fix_item and ratio_item are strings, and each setter reads slot 2 with the
 * matching checkType overload. Getters return two values and setters one. Exceptions are turned
 * into the result of error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeAward : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Pushes true followed by self.Key(); no argument past self is read.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_name(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fix_item(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.fix_item); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// fix_item and ratio_item are held as strings, so whatever layout they use stays as text and
	/// is not parsed by these wrappers.
	/// </summary>
	static public int set_fix_item(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); string v; checkType(l,2,out v); self.fix_item=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ratio_num(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.ratio_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For award.ratio_num = 2, slot 1 is award and slot 2 is 2. The int is stored unchecked and
	/// only the true flag is returned.
	/// </summary>
	static public int set_ratio_num(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); int v; checkType(l,2,out v); self.ratio_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_ratio_item(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.ratio_item); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_ratio_item(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); string v; checkType(l,2,out v); self.ratio_item=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_distinct(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); pushValue(l,true); pushValue(l,self.distinct); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// distinct is stored as an int, so Lua writes it with a number. No limit to 0 or 1 is applied
	/// here.
	/// </summary>
	static public int set_distinct(IntPtr l) {
		try { var self=(TypeAward)checkSelf(l); int v; checkType(l,2,out v); self.distinct=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Each of the six fields passes true as an instance property, and createTypeMetatable gets no
	/// parent type here.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"fix_item",get_fix_item,set_fix_item,true);
		addMember(l,"ratio_num",get_ratio_num,set_ratio_num,true);
		addMember(l,"ratio_item",get_ratio_item,set_ratio_item,true);
		addMember(l,"distinct",get_distinct,set_distinct,true);
		createTypeMetatable(l,constructor,typeof(TypeAward));
	}
}
