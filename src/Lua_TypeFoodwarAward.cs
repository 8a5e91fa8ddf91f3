/*
 * Lets Lua scripts create TypeFoodwarAward rows, call Key, and read or write the int fields id,
 * target and award. Every wrapper follows one stack protocol: on success it pushes true before any
 * result and returns the number of values pushed. Any exception is passed to error instead.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeFoodwarAward : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeFoodwarAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key takes its receiver from stack slot 1 via checkSelf. A receiver of another type makes the
	/// cast throw, which ends in error.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_target(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); pushValue(l,true); pushValue(l,self.target); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// A Lua assignment such as award.target = 3 arrives with the object in slot 1 and 3 in slot 2.
	/// Only true is pushed, so 1 is returned.
	/// </summary>
	static public int set_target(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); int v; checkType(l,2,out v); self.target=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeFoodwarAward)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeFoodwarAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"award",get_award,set_award,true);
		createTypeMetatable(l,constructor,typeof(TypeFoodwarAward));
	}
}
