/*
 * Exposes TypeRebelRankAward to Lua with a constructor, the Key method, and get_/set_ pairs for
 * five int members: id, ranklowest, rankhighest, awardid1 and awardid2. Each getter pushes the
 * flag and the value. Each setter reads an int from slot 2 and pushes only the flag. reg gathers
 * them into one type table.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeRebelRankAward : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeRebelRankAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls Key on the object from slot 1 and pushes its result after the flag, returning 2.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// ranklowest and rankhighest are independent ints. Each setter stores its own value alone,
	/// without comparing it to the other bound.
	/// </summary>
	static public int get_ranklowest(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); pushValue(l,true); pushValue(l,self.ranklowest); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_ranklowest(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); int v; checkType(l,2,out v); self.ranklowest=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_rankhighest(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); pushValue(l,true); pushValue(l,self.rankhighest); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rankhighest(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); int v; checkType(l,2,out v); self.rankhighest=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// awardid1 and awardid2 are plain ints, and no lookup happens in these wrappers.
	/// </summary>
	static public int get_awardid1(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); pushValue(l,true); pushValue(l,self.awardid1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_awardid1(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); int v; checkType(l,2,out v); self.awardid1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_awardid2(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); pushValue(l,true); pushValue(l,self.awardid2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_awardid2(IntPtr l) {
		try { var self=(TypeRebelRankAward)checkSelf(l); int v; checkType(l,2,out v); self.awardid2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Five member entries, all marked as instance members with true, follow Key.
	/// createTypeMetatable gets no parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelRankAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"ranklowest",get_ranklowest,set_ranklowest,true);
		addMember(l,"rankhighest",get_rankhighest,set_rankhighest,true);
		addMember(l,"awardid1",get_awardid1,set_awardid1,true);
		addMember(l,"awardid2",get_awardid2,set_awardid2,true);
		createTypeMetatable(l,constructor,typeof(TypeRebelRankAward));
	}
}
