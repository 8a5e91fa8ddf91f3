/*
 * Exposes TypeGuildCopy records to Lua through SLua. reg binds Key as a method and each public
 * field as a named property with a getter and setter, then builds the metatable whose constructor
 * wrapper makes a new instance. Getters and Key take the instance from the Lua stack, push true
 * and the value, and return 2. Setters also read the new value from stack index 2, assign it
 * straight to the field and return 1. Each wrapper catches exceptions and returns error's result
 * instead of letting them reach the Lua caller.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeGuildCopy : LuaObject {
	public Lua_TypeGuildCopy() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGuildCopy o;
			o=new TypeGuildCopy();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf takes the receiver from stack index 1, so Lua must call copy:Key(). The
			// dot form copy.Key() leaves index 1 empty and ends in the catch.
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			// Key is the only method bound for this type. Every other member registered in reg is
			// a field accessor.
			var ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_chapter(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			// The field is read at call time, so Lua sees any change made from C# since its last
			// read.
			pushValue(l,self.chapter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chapter(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			// For Lua's copy.chapter = 5, copy is at index 1 and 5 at index 2. checkType reads 5
			// into v, and the next line stores it in chapter.
			checkType(l,2,out v);
			self.chapter=v;
			pushValue(l,true);
			// Only the success flag is pushed, so the setter reports 1 value and the assigned
			// value is not echoed back to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.String v;
			// name is the only string field. Every other setter here reads a System.Int32.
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
	static public int get_copyid1(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			// copyid1 to copyid4 are separate fields, each exposed through its own getter and
			// setter rather than an indexed accessor.
			pushValue(l,self.copyid1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copyid1(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.copyid1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_copyid2(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.copyid2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copyid2(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.copyid2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_copyid3(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.copyid3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copyid3(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.copyid3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_copyid4(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.copyid4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_copyid4(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.copyid4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_life1(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.life1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_life1(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The value is stored unchanged, with no range check. 0 or a negative number is
			// assigned as given, as in every other setter.
			self.life1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_life2(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.life2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_life2(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.life2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_life3(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.life3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_life3(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.life3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_life4(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.life4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_life4(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.life4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moneyid(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moneyid(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.moneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_contribution_min(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			// contribution_min and contribution_max are written by separate setters, and neither
			// setter reads the other field.
			pushValue(l,self.contribution_min);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_contribution_min(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contribution_min=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_contribution_max(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.contribution_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_contribution_max(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contribution_max=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_award(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.award);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_award(IntPtr l) {
		try {
			TypeGuildCopy self=(TypeGuildCopy)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.award=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable opens the TypeGuildCopy table, the addMember calls fill it, and
	/// createTypeMetatable completes it. These calls run in that order.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildCopy");
		addMember(l,Key);
		// The final true registers each property as an instance member, read and written through a
		// TypeGuildCopy value. The string is the Lua-side key and matches the C# field name.
		addMember(l,"chapter",get_chapter,set_chapter,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"copyid1",get_copyid1,set_copyid1,true);
		addMember(l,"copyid2",get_copyid2,set_copyid2,true);
		addMember(l,"copyid3",get_copyid3,set_copyid3,true);
		addMember(l,"copyid4",get_copyid4,set_copyid4,true);
		addMember(l,"life1",get_life1,set_life1,true);
		addMember(l,"life2",get_life2,set_life2,true);
		addMember(l,"life3",get_life3,set_life3,true);
		addMember(l,"life4",get_life4,set_life4,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"contribution_min",get_contribution_min,set_contribution_min,true);
		addMember(l,"contribution_max",get_contribution_max,set_contribution_max,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"award",get_award,set_award,true);
		// No parent type is passed, unlike the manager binding. Lua therefore sees only the
		// members added above on a TypeGuildCopy.
		createTypeMetatable(l,constructor, typeof(TypeGuildCopy));
	}
}
