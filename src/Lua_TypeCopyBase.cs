/*
 * Makes TypeCopyBase objects usable from Lua through SLua. reg fills a Lua type table that pairs
 * each field name with a static getter and setter, adds the Key method, and finally attaches the
 * constructor. Every wrapper reads the Lua stack the same way: the instance is in slot 1, and a
 * setter's new value is in slot 2. Results go back as a leading true flag followed by any value,
 * and the int returned tells Lua how many values were pushed. Any exception, including a failed
 * cast of slot 1 to TypeCopyBase, is caught and handed to error, whose return value becomes the
 * result count.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Declares no fields of its own, so each wrapper works only on what it finds on the Lua stack and
/// on the instance it pulls from there.
/// </summary>
public class Lua_TypeCopyBase : LuaObject {
	/// <summary>
	/// Uses the parameterless TypeCopyBase constructor, so any arguments a Lua caller passes are
	/// never read; the two results are the true flag and the new object.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeCopyBase(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Calls Key with only the instance and pushes whatever it returns after the true flag; the
	/// pushValue overload is chosen from the compile-time type of that return value.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Read path for id: a Lua expression such as obj.id lands here with obj in slot 1, and the
	/// function pushes true and then the current id, returning 2.
	/// </summary>
	static public int get_id(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Write path: for obj.id = 7, slot 2 holds 7, checkType converts it into v, and the field
	/// becomes 7. Only the true flag is returned, so the assignment yields no value. If checkType
	/// throws, the assignment line is never reached and id keeps its old value.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Strings come back through the same two-value pattern as the int fields; only the pushValue
	/// overload differs.
	/// </summary>
	static public int get_name(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Reads slot 2 as a string rather than an int; name, icon, audio, sceneid and desc are the
	/// string members of this type, and all other fields are ints.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_type(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_type(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_icon(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.icon); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_icon(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); string v; checkType(l,2,out v); self.icon=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_audio(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.audio); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_audio(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); string v; checkType(l,2,out v); self.audio=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_modelid(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.modelid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_modelid(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.modelid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_time(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.time); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_time(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.time=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_action_type(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.action_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_action_type(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.action_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_action_cost(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.action_cost); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_action_cost(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.action_cost=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_firstaward(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.firstaward); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_firstaward(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.firstaward=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_awardid(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.awardid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_awardid(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.awardid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_sceneid(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.sceneid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// sceneid is read as a string even though it ends in id like the int members id, modelid,
	/// awardid and money_id, so Lua code must pass a string here.
	/// </summary>
	static public int set_sceneid(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); string v; checkType(l,2,out v); self.sceneid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_id(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.money_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_id(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.money_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_money_num(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.money_num); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_money_num(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.money_num=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_experience(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.experience); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_experience(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.experience=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_maxbattletimes(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.maxbattletimes); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_maxbattletimes(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.maxbattletimes=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_fighting(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.fighting); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_fighting(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.fighting=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_level(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.level); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_level(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); int v; checkType(l,2,out v); self.level=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeCopyBase)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers the bindings on the given Lua state in a fixed order: the type table is opened
	/// first, every member is added to it, and createTypeMetatable comes last to tie the table to
	/// the constructor and the C# type.
	/// </summary>
	static public void reg(IntPtr l) {
		// This string is the name Lua scripts use for the type; it matches the C# class name.
		getTypeTable(l,"TypeCopyBase");
		// Key is added by delegate alone, without a name string, unlike the fields below, which
		// each spell out their Lua name.
		addMember(l,Key);
		// Each field entry pairs a Lua name with its getter and setter, and the final true marks
		// it as an instance member. Mixing up a name and its pair of functions would make Lua read
		// or write the wrong field.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"audio",get_audio,set_audio,true);
		addMember(l,"modelid",get_modelid,set_modelid,true);
		addMember(l,"time",get_time,set_time,true);
		addMember(l,"action_type",get_action_type,set_action_type,true);
		addMember(l,"action_cost",get_action_cost,set_action_cost,true);
		addMember(l,"firstaward",get_firstaward,set_firstaward,true);
		addMember(l,"awardid",get_awardid,set_awardid,true);
		addMember(l,"sceneid",get_sceneid,set_sceneid,true);
		addMember(l,"money_id",get_money_id,set_money_id,true);
		addMember(l,"money_num",get_money_num,set_money_num,true);
		addMember(l,"experience",get_experience,set_experience,true);
		addMember(l,"maxbattletimes",get_maxbattletimes,set_maxbattletimes,true);
		addMember(l,"fighting",get_fighting,set_fighting,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Unlike the manager bindings, no parent type is passed here.
		createTypeMetatable(l,constructor,typeof(TypeCopyBase));
	}
}
