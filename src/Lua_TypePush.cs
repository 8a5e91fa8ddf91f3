/*
 * Exposes TypePush to Lua with a constructor, the Key method and get_/set_ pairs for five members,
 * all registered by reg in one type table. id and loop move as ints, while name, desc and time
 * move as strings. Each getter returns the flag and the value, and each setter reads slot 2 and
 * returns only the flag.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypePush : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypePush(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The string read from slot 2 is stored as is, with no trimming or check for empty text.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_time(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); pushValue(l,true); pushValue(l,self.time); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// time is a string member, so Lua code passes and gets back text. No parsing or time
	/// conversion happens in this wrapper.
	/// </summary>
	static public int set_time(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); string v; checkType(l,2,out v); self.time=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_loop(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); pushValue(l,true); pushValue(l,self.loop); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// loop is stored as whatever int checkType yields, with no range check here.
	/// </summary>
	static public int set_loop(IntPtr l) {
		try { var self=(TypePush)checkSelf(l); int v; checkType(l,2,out v); self.loop=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg follows the same open-add-close sequence as the other bindings. Its createTypeMetatable
	/// call gets no parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypePush");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"time",get_time,set_time,true);
		addMember(l,"loop",get_loop,set_loop,true);
		createTypeMetatable(l,constructor,typeof(TypePush));
	}
}
