/*
 * Binds TypeSanguozhi to Lua with a getter and a setter per field and a wrapper for the Key
 * method. Each instance wrapper starts with checkSelf on slot 1, does one read, write or call, and
 * then pushes true ahead of any result. On an exception, the count returned by error(l,e) replaces
 * the normal one. All fields except desc are converted as ints on write, and reg lists the eight
 * field names before createTypeMetatable attaches the constructor.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSanguozhi : LuaObject {
	/// <summary>
	/// The constructor reads no Lua arguments and builds a fresh TypeSanguozhi with default field
	/// values on every call.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeSanguozhi(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Key is called on the instance Lua holds, and its result is pushed after the success flag,
	/// giving two return values.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_index(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.index); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_index(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.index=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// desc is read as a string; the other setters here convert slot 2 to int.
	/// </summary>
	static public int set_desc(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The field is exposed under the Lua name "type", the same spelling as Lua's built-in
	/// function. Because it is reached as a member of an instance, the two do not clash.
	/// </summary>
	static public int get_type(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_attrid(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.attrid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_attrid(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.attrid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_value(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.value); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_value(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.value=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_costtype(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.costtype); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_costtype(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.costtype=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_costnum(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); pushValue(l,true); pushValue(l,self.costnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_costnum(IntPtr l) {
		try { var self=(TypeSanguozhi)checkSelf(l); int v; checkType(l,2,out v); self.costnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The Lua name comes from the string passed to addMember, not from the C# field, so the two
	/// must be kept in step by hand.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSanguozhi");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"attrid",get_attrid,set_attrid,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"costtype",get_costtype,set_costtype,true);
		addMember(l,"costnum",get_costnum,set_costnum,true);
		// createTypeMetatable comes after all the addMember calls because it finishes the table
		// that getTypeTable opened.
		createTypeMetatable(l,constructor,typeof(TypeSanguozhi));
	}
}
