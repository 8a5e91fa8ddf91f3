/*
 * Binds the data record TypeCopyMain to Lua through SLua. It exposes a constructor, the Key
 * method, and a getter/setter pair for each of its seventeen fields: chapter, name, the start and
 * end copy ids, three star/award pairs, three levels/sceneaward pairs, and pic. Every field is an
 * int except name, which is a string. reg registers each pair as an instance property, so Lua
 * reads and assigns fields as if they were plain table keys. Every call puts a true success flag
 * ahead of any value, and any exception goes through error.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_TypeCopyMain : LuaObject {
	public Lua_TypeCopyMain() {}
	/// <summary>
	/// Creates an empty record. All fields keep their defaults until Lua assigns them through the
	/// setters below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var o = new TypeCopyMain();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Key takes no arguments beyond self, and its result is pushed unchanged after the success
	/// flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getters need only argument 1, the record. They return 2 stack values: the flag, then the
	/// field's current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chapter(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.chapter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setters read the new value from argument 2. They return 1 because only the success flag goes
	/// back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chapter(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			// If argument 2 cannot convert to int, checkType throws and the field keeps its old
			// value, because the assignment below never runs.
			checkType(l,2,out v);
			self.chapter=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// name is the only reference-typed field here, so its getter may hand Lua a nil if the field
	/// was never set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			string v;
			// This is the only setter that reads a string rather than an int from argument 2.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_start_copy_id(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.start_copy_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_start_copy_id(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// start_copy_id and end_copy_id are stored independently. Nothing here checks their
			// order or relation to each other.
			self.start_copy_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_end_copy_id(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.end_copy_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_end_copy_id(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.end_copy_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// star1, star2 and star3 each get their own getter and setter, identical in form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.star1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.star1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// award1 to award3 follow the same pattern and take any int without range checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.award1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.award1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.star2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.star2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.award2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.award2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.star3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.star3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.award3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.award3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// levels1 to levels3 pair with sceneaward1 to sceneaward3 only by name. Each is stored
	/// separately and is not validated against the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_levels1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.levels1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_levels1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.levels1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sceneaward1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.sceneaward1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sceneaward1(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.sceneaward1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_levels2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.levels2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_levels2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.levels2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sceneaward2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.sceneaward2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sceneaward2(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.sceneaward2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_levels3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.levels3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_levels3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.levels3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sceneaward3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.sceneaward3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sceneaward3(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.sceneaward3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// pic is the last field bound, with the same get pattern as the other int fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_pic(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.pic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setting pic stores the int as is. No conversion or lookup happens here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pic(IntPtr l) {
		try {
			var self=(TypeCopyMain)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.pic=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers everything under the Lua name TypeCopyMain. Key is added as a method, and the
	/// named members below become properties.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeCopyMain");
		addMember(l,Key);
		// The true flag marks each property as an instance member. The getter and setter must be
		// registered together for the field to be both readable and writable from Lua.
		addMember(l,"chapter",get_chapter,set_chapter,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"start_copy_id",get_start_copy_id,set_start_copy_id,true);
		addMember(l,"end_copy_id",get_end_copy_id,set_end_copy_id,true);
		addMember(l,"star1",get_star1,set_star1,true);
		addMember(l,"award1",get_award1,set_award1,true);
		addMember(l,"star2",get_star2,set_star2,true);
		addMember(l,"award2",get_award2,set_award2,true);
		addMember(l,"star3",get_star3,set_star3,true);
		addMember(l,"award3",get_award3,set_award3,true);
		addMember(l,"levels1",get_levels1,set_levels1,true);
		addMember(l,"sceneaward1",get_sceneaward1,set_sceneaward1,true);
		addMember(l,"levels2",get_levels2,set_levels2,true);
		addMember(l,"sceneaward2",get_sceneaward2,set_sceneaward2,true);
		addMember(l,"levels3",get_levels3,set_levels3,true);
		addMember(l,"sceneaward3",get_sceneaward3,set_sceneaward3,true);
		addMember(l,"pic",get_pic,set_pic,true);
		// No parent type is given, so the Lua metatable for TypeCopyMain has no base type chained
		// in.
		createTypeMetatable(l,constructor, typeof(TypeCopyMain));
	}
}
