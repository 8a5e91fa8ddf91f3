/*
 * Wraps TypeActivityGroupScore for Lua with one static function each for the constructor, the Key
 * call and every field accessor. Each function returns how many values it pushed: a leading true,
 * then any result. Any exception goes to error instead. reg must run against the state to publish
 * these under the type's name, and the type gets no parent in its metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeActivityGroupScore : LuaObject {
	static public int constructor(IntPtr l) {
		// No Lua arguments are read, so anything passed to the constructor from Lua is ignored.
		try { var ret=new TypeActivityGroupScore(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		// Slot 1 must hold a TypeActivityGroupScore. The cast sits inside the try, so a wrong
		// object ends in error rather than leaving this function as an exception.
		try { var self=(TypeActivityGroupScore)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		// Setters push only the success flag, hence the count of 1. The field is assigned only
		// after slot 2 has been read as an int.
		try { var self=(TypeActivityGroupScore)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award_type(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); pushValue(l,true); pushValue(l,self.award_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award_type(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); int v; checkType(l,2,out v); self.award_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemnum(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); pushValue(l,true); pushValue(l,self.itemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemnum(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); int v; checkType(l,2,out v); self.itemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_need_score(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); pushValue(l,true); pushValue(l,self.need_score); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_need_score(IntPtr l) {
		try { var self=(TypeActivityGroupScore)checkSelf(l); int v; checkType(l,2,out v); self.need_score=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeActivityGroupScore");
		// The Lua name comes from the wrapper method's own name, so Key is callable as a method on
		// instances.
		addMember(l,Key);
		// The final true marks these as instance properties, each with a getter and a setter.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"award_type",get_award_type,set_award_type,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"need_score",get_need_score,set_need_score,true);
		createTypeMetatable(l,constructor,typeof(TypeActivityGroupScore));
	}
}
