/*
 * Exposes TypeHerosoulsTrials to Lua through SLua, with a constructor, Key, and getter and setter
 * pairs for five int fields and one string field, link_id. Each entry pushes true first and
 * returns the number of values pushed. Getters and Key return 2 and setters return 1. A thrown
 * exception, such as a failed cast of the receiver, is answered with error's return value. reg has
 * to run on the Lua state before scripts can use the type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHerosoulsTrials : LuaObject {
	/// <summary>
	/// Creates a new TypeHerosoulsTrials and pushes it after true, returning 2.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHerosoulsTrials(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Forwards to Key on the receiver and pushes its result after the success flag.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// rand_type is pushed exactly as stored. This getter applies no mapping or check.
	/// </summary>
	static public int get_rand_type(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); pushValue(l,true); pushValue(l,self.rand_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_rand_type(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); int v; checkType(l,2,out v); self.rand_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_item_id(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); pushValue(l,true); pushValue(l,self.item_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_item_id(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); int v; checkType(l,2,out v); self.item_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// weight is passed through as a plain int, so any interpretation of it happens outside these
	/// bindings.
	/// </summary>
	static public int get_weight(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); pushValue(l,true); pushValue(l,self.weight); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_weight(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); int v; checkType(l,2,out v); self.weight=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_monsterid(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); pushValue(l,true); pushValue(l,self.monsterid); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_monsterid(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); int v; checkType(l,2,out v); self.monsterid=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_link_id(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); pushValue(l,true); pushValue(l,self.link_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// link_id is a string even though its name ends in _id like the int fields, so slot 2 is read
	/// as a string.
	/// </summary>
	static public int set_link_id(IntPtr l) {
		try { var self=(TypeHerosoulsTrials)checkSelf(l); string v; checkType(l,2,out v); self.link_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Registers Key and the six fields under their C# field names, each as an instance member with
	/// a getter and a setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHerosoulsTrials");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"rand_type",get_rand_type,set_rand_type,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"monsterid",get_monsterid,set_monsterid,true);
		addMember(l,"link_id",get_link_id,set_link_id,true);
		// Finalizes the TypeHerosoulsTrials metatable with constructor as factory and no base
		// type.
		createTypeMetatable(l,constructor,typeof(TypeHerosoulsTrials));
	}
}
