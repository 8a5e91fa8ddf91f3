/*
 * Exposes TypeModel rows to Lua with mixed field types: id, die_type and buff_eff are ints, height
 * and width are floats, and model_path, textures and die_eff are strings. Each setter uses the
 * checkType overload that matches its field, so a script must pass a value that overload accepts.
 * Getters and setters follow the same true-flag convention as the other bindings. reg publishes
 * the eight fields plus Key.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeModel : LuaObject {
	static public int constructor(IntPtr l) {
		// The constructor reads nothing from the stack and returns 2 values: true and the new
		// TypeModel.
		try { var ret=new TypeModel(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int Key(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); var ret=self.Key(); pushValue(l,true); pushValue(l,ret); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_id(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.id); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_id(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); int v; checkType(l,2,out v); self.id=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_height(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.height); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_height(IntPtr l) {
		// height is read into a float. A Lua number such as 1.75 becomes 1.75f exactly; a value
		// with no exact float form is rounded to the nearest float.
		try { var self=(TypeModel)checkSelf(l); float v; checkType(l,2,out v); self.height=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_width(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.width); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_width(IntPtr l) {
		// width is converted the same way as height. Each float setter returns 1 value, the true
		// flag.
		try { var self=(TypeModel)checkSelf(l); float v; checkType(l,2,out v); self.width=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_model_path(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.model_path); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_model_path(IntPtr l) {
		// model_path is stored as the string passed in. This wrapper does no path checking or
		// loading.
		try { var self=(TypeModel)checkSelf(l); string v; checkType(l,2,out v); self.model_path=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_textures(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.textures); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_textures(IntPtr l) {
		// textures is handled as one string value and is assigned unchanged.
		try { var self=(TypeModel)checkSelf(l); string v; checkType(l,2,out v); self.textures=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_die_type(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.die_type); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_die_type(IntPtr l) {
		// die_type is an int, so the int overload of checkType is used for it.
		try { var self=(TypeModel)checkSelf(l); int v; checkType(l,2,out v); self.die_type=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_die_eff(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.die_eff); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_die_eff(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); string v; checkType(l,2,out v); self.die_eff=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public int get_buff_eff(IntPtr l) {
		try { var self=(TypeModel)checkSelf(l); pushValue(l,true); pushValue(l,self.buff_eff); return 2; }
		catch(Exception e) { return error(l,e); }
	}
	static public int set_buff_eff(IntPtr l) {
		// buff_eff is an int even though die_eff beside it is a string, so this setter uses the
		// int overload.
		try { var self=(TypeModel)checkSelf(l); int v; checkType(l,2,out v); self.buff_eff=v; pushValue(l,true); return 1; }
		catch(Exception e) { return error(l,e); }
	}
	static public void reg(IntPtr l) {
		// All addMember calls sit between getTypeTable and createTypeMetatable, and every field is
		// registered with true as an instance member.
		getTypeTable(l,"TypeModel");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"width",get_width,set_width,true);
		addMember(l,"model_path",get_model_path,set_model_path,true);
		addMember(l,"textures",get_textures,set_textures,true);
		addMember(l,"die_type",get_die_type,set_die_type,true);
		addMember(l,"die_eff",get_die_eff,set_die_eff,true);
		addMember(l,"buff_eff",get_buff_eff,set_buff_eff,true);
		createTypeMetatable(l,constructor,typeof(TypeModel));
	}
}
