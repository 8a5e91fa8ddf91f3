/*
 * Exposes TypeRebelStore to Lua with a constructor, the Key method, and get_/set_ pairs for nine
 * int members. These hold the row id, the item and count given, the item and money ids and counts
 * required, a level and a discount. Every getter pushes the flag and the value. Every setter reads
 * an int from slot 2 and pushes only the flag. reg adds all of them between getTypeTable and
 * createTypeMetatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeRebelStore : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeRebelStore(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls Key on the object from slot 1 and returns 2: the flag and Key's result.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// itemid and itemnum are stored independently. Setting the id does not reset or check the
	/// count.
	/// </summary>
	static public int get_itemid(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.itemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemid(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.itemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_itemnum(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.itemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_itemnum(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.itemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// needitemid and needitemnum are separate members, and this wrapper writes only the one named.
	/// </summary>
	static public int get_needitemid(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.needitemid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needitemid(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.needitemid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_needitemnum(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.needitemnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needitemnum(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.needitemnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// needmoneyid and needmoneynum follow the same pattern: two independent ints with no
	/// cross-check.
	/// </summary>
	static public int get_needmoneyid(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.needmoneyid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needmoneyid(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.needmoneyid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_needmoneynum(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.needmoneynum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needmoneynum(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.needmoneynum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// needlevel is stored as the int read from slot 2, with no range check.
	/// </summary>
	static public int get_needlevel(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.needlevel); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_needlevel(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.needlevel=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// discount is an int. Any scaling of it happens outside these wrappers.
	/// </summary>
	static public int get_discount(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); pushValue(l,true); pushValue(l,self.discount); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_discount(IntPtr l) {
		try { var self=(TypeRebelStore)checkSelf(l); int v; checkType(l,2,out v); self.discount=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Nine member entries follow Key, each with true to mark an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeRebelStore");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"itemid",get_itemid,set_itemid,true);
		addMember(l,"itemnum",get_itemnum,set_itemnum,true);
		addMember(l,"needitemid",get_needitemid,set_needitemid,true);
		addMember(l,"needitemnum",get_needitemnum,set_needitemnum,true);
		addMember(l,"needmoneyid",get_needmoneyid,set_needmoneyid,true);
		addMember(l,"needmoneynum",get_needmoneynum,set_needmoneynum,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"discount",get_discount,set_discount,true);
		// No parent type is given, so the table holds only the members added above.
		createTypeMetatable(l,constructor,typeof(TypeRebelStore));
	}
}
