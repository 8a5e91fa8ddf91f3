/*
 * Binds TypeSgwsChapterAward to Lua. The constructor builds an empty record, Key is forwarded as a
 * method, and id, chapter, starnum and award are int fields with paired getters and setters. Reads
 * push true and then the value; writes convert slot 2 to int, assign it and push true. Exceptions
 * go through error(l,e), and reg registers the four fields as instance members before
 * createTypeMetatable completes the type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeSgwsChapterAward : LuaObject {
	static public int constructor(IntPtr l) {
		try { var ret=new TypeSgwsChapterAward(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_chapter(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); pushValue(l,true); pushValue(l,self.chapter); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// chapter is stored as a plain int, and this wrapper does not check it against any chapter
	/// record.
	/// </summary>
	static public int set_chapter(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); int v; checkType(l,2,out v); self.chapter=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_starnum(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); pushValue(l,true); pushValue(l,self.starnum); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// starnum accepts any int, zero and negatives included, since no bound is applied here.
	/// </summary>
	static public int set_starnum(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); int v; checkType(l,2,out v); self.starnum=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_award(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); pushValue(l,true); pushValue(l,self.award); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_award(IntPtr l) {
		try { var self=(TypeSgwsChapterAward)checkSelf(l); int v; checkType(l,2,out v); self.award=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	/// <summary>
	/// Lua code reaches these fields only through the names given here, which match the C# field
	/// names one for one.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeSgwsChapterAward");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"chapter",get_chapter,set_chapter,true);
		addMember(l,"starnum",get_starnum,set_starnum,true);
		addMember(l,"award",get_award,set_award,true);
		createTypeMetatable(l,constructor,typeof(TypeSgwsChapterAward));
	}
}
