/*
 * Gives Lua a TypeCamp object with a constructor, Key and three properties: the int id and the
 * strings name and describe. Getters push true and the value; setters read slot 2 into the field
 * and push true alone.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCamp : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeCamp(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// For camp.name = "Blue", slot 2 holds the string, which is read with the string overload of
	/// checkType before the assignment. A failed read therefore leaves name unchanged.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_describe(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); pushValue(l,true); pushValue(l,self.describe); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_describe(IntPtr l) {
		try { var self=(TypeCamp)checkSelf(l); string v; checkType(l,2,out v); self.describe=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// getTypeTable opens the table, the addMember calls fill it, and createTypeMetatable closes it
	/// with no parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCamp");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"describe",get_describe,set_describe,true);
		createTypeMetatable(l,constructor,typeof(TypeCamp));
	}
}
