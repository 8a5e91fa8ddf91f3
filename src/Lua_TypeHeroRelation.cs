/*
 * Binds the TypeHeroRelation record to Lua: a constructor, Key, and getter/setter pairs for id,
 * quality, hero_id, squence, relation_type, relation_id, target_id and desc. The fields mix types.
 * id, hero_id, squence, relation_type and relation_id are ints, while quality, target_id and desc
 * are strings, so each setter asks checkType for the matching type from slot 2. Getters return 2
 * values, setters return 1, and exceptions go to error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHeroRelation : LuaObject {
	/// <summary>
	/// Takes no arguments; the new record follows the true flag.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHeroRelation(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Forwards to TypeHeroRelation.Key and pushes the result.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkType runs before the assignment, so a rejected value leaves id untouched and the catch
	/// reports it through error.
	/// </summary>
	static public int set_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// quality is an int in TypeHeroLevel but a string here, so Lua must pass text to this setter.
	/// </summary>
	static public int get_quality(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.quality); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_quality(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); string v; checkType(l,2,out v); self.quality=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_hero_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.hero_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_hero_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); int v; checkType(l,2,out v); self.hero_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// squence is used exactly as spelled, and the Lua member name in reg uses the same spelling,
	/// so scripts must write squence.
	/// </summary>
	static public int get_squence(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.squence); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_squence(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); int v; checkType(l,2,out v); self.squence=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_relation_type(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.relation_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_relation_type(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); int v; checkType(l,2,out v); self.relation_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_relation_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.relation_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_relation_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); int v; checkType(l,2,out v); self.relation_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// target_id holds a string, unlike the int hero_id and relation_id, so scripts pass and
	/// receive it as text.
	/// </summary>
	static public int get_target_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.target_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_target_id(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); string v; checkType(l,2,out v); self.target_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_desc(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); pushValue(l,true); pushValue(l,self.desc); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_desc(IntPtr l) {
		try { var self=(TypeHeroRelation)checkSelf(l); string v; checkType(l,2,out v); self.desc=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// reg binds one method and eight properties, ending with createTypeMetatable without a parent
	/// type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroRelation");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"hero_id",get_hero_id,set_hero_id,true);
		addMember(l,"squence",get_squence,set_squence,true);
		addMember(l,"relation_type",get_relation_type,set_relation_type,true);
		addMember(l,"relation_id",get_relation_id,set_relation_id,true);
		addMember(l,"target_id",get_target_id,set_target_id,true);
		// desc is the last entry; a new field needs a getter, a setter and its own line here
		// before createTypeMetatable.
		addMember(l,"desc",get_desc,set_desc,true);
		createTypeMetatable(l,constructor,typeof(TypeHeroRelation));
	}
}
