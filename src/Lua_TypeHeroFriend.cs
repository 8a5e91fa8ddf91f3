/*
 * Binds the TypeHeroFriend record to Lua: a constructor, the Key method, and getter/setter pairs
 * for id, level, desc and property_id_1 to property_id_5. Getters push true and the field, then
 * return 2. Setters read the new value from slot 2, assign it, push true and return 1. Failures go
 * through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHeroFriend : LuaObject {
	/// <summary>
	/// The constructor takes no Lua arguments and returns the new record after the true flag.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHeroFriend(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key's result comes from TypeHeroFriend itself and is pushed without change.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The cast to TypeHeroFriend throws when slot 1 holds another object type, and the catch
	/// reports it through error.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// id and level are ints, so checkType must turn slot 2 into an int; a value it cannot convert
	/// throws before the field is touched.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// desc is a string field, so its setter reads slot 2 as a string.
	/// </summary>
	static public int set_desc(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The five property_id fields are strings as well, not ints, so Lua code reads and writes them
	/// as text.
	/// </summary>
	static public int get_property_id_1(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.property_id_1); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property_id_1(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); string v; checkType(l,2,out v); self.property_id_1=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_property_id_2(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.property_id_2); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property_id_2(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); string v; checkType(l,2,out v); self.property_id_2=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_property_id_3(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.property_id_3); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property_id_3(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); string v; checkType(l,2,out v); self.property_id_3=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_property_id_4(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.property_id_4); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property_id_4(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); string v; checkType(l,2,out v); self.property_id_4=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_property_id_5(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); pushValue(l,true); pushValue(l,self.property_id_5); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_property_id_5(IntPtr l) {
		try { var self=(TypeHeroFriend)checkSelf(l); string v; checkType(l,2,out v); self.property_id_5=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg names one method and eight properties, then closes with createTypeMetatable and passes
	/// no parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroFriend");
		addMember(l,Key);
		// Each name string is what Lua indexes and matches the C# field name; every instance field
		// here is registered with true as the last flag.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"property_id_1",get_property_id_1,set_property_id_1,true);
		addMember(l,"property_id_2",get_property_id_2,set_property_id_2,true);
		addMember(l,"property_id_3",get_property_id_3,set_property_id_3,true);
		addMember(l,"property_id_4",get_property_id_4,set_property_id_4,true);
		// property_id_5 is the last slot; a sixth would need a getter, a setter and a line here.
		addMember(l,"property_id_5",get_property_id_5,set_property_id_5,true);
		createTypeMetatable(l,constructor,typeof(TypeHeroFriend));
	}
}
