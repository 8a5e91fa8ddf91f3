/*
 * Exposes TypeHerosoulsChapter to Lua through SLua. There is a Key method, a constructor, and
 * getter and setter pairs for one string field, name, and five int fields. Getters return 2 (true
 * plus the value), setters return 1 (true only), and any exception becomes error's return value.
 * reg has to run on a Lua state before scripts use the type. It adds each member to the type
 * table, then creates the metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeHerosoulsChapter : LuaObject {
	/// <summary>
	/// Creates an empty TypeHerosoulsChapter. Its fields hold whatever the C# constructor sets
	/// until Lua assigns them through the setters below.
	/// </summary>
	static public int constructor(IntPtr l) {
		try { var ret=new TypeHerosoulsChapter(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Returns Key's result after true. A receiver of another type makes the cast throw, and
	/// error's result is returned instead.
	/// </summary>
	static public int Key(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chapter(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); pushValue(l,true); pushValue(l,self.chapter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// checkType reads slot 2 as an int. If it throws, chapter is left unchanged and the catch
	/// returns error's result.
	/// </summary>
	static public int set_chapter(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); int v; checkType(l,2,out v); self.chapter=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_name(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); pushValue(l,true); pushValue(l,self.name); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The one string setter in this class; every other field is read from slot 2 as an int.
	/// </summary>
	static public int set_name(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); string v; checkType(l,2,out v); self.name=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// begin_id and end_id are separate int fields. Nothing in these bindings checks their order
	/// against each other.
	/// </summary>
	static public int get_begin_id(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); pushValue(l,true); pushValue(l,self.begin_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_begin_id(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); int v; checkType(l,2,out v); self.begin_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_end_id(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); pushValue(l,true); pushValue(l,self.end_id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_end_id(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); int v; checkType(l,2,out v); self.end_id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_unlock_chapter(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); pushValue(l,true); pushValue(l,self.unlock_chapter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Writes unlock_chapter straight from slot 2 with no range check, so any int Lua supplies is
	/// stored.
	/// </summary>
	static public int set_unlock_chapter(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); int v; checkType(l,2,out v); self.unlock_chapter=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_unlock_count(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); pushValue(l,true); pushValue(l,self.unlock_count); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_unlock_count(IntPtr l) {
		try { var self=(TypeHerosoulsChapter)checkSelf(l); int v; checkType(l,2,out v); self.unlock_count=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// The member list here sets the names Lua sees, so a field left out of it cannot be reached
	/// from scripts.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHerosoulsChapter");
		addMember(l,Key);
		addMember(l,"chapter",get_chapter,set_chapter,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"begin_id",get_begin_id,set_begin_id,true);
		addMember(l,"end_id",get_end_id,set_end_id,true);
		addMember(l,"unlock_chapter",get_unlock_chapter,set_unlock_chapter,true);
		addMember(l,"unlock_count",get_unlock_count,set_unlock_count,true);
		// Called after all addMember calls, with constructor as the factory and no base type.
		createTypeMetatable(l,constructor,typeof(TypeHerosoulsChapter));
	}
}
