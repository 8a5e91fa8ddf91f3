/*
 * Exposes TypeGuildSkillLevel to Lua scripts through SLua: a constructor, the Key method, and
 * getter/setter pairs for level plus nine numbered groups of skill, neednum and needexp integers.
 * reg builds the Lua type table in three steps: getTypeTable opens it, addMember attaches each
 * function, and createTypeMetatable closes it. After that, Lua field reads and writes on an
 * instance reach the matching get_ or set_ function. Every callback follows the same stack
 * protocol: it resolves the instance with checkSelf, pushes true as a success flag ahead of any
 * result, and returns how many values it pushed. Exceptions are caught and handed to error.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Holds only static callbacks plus reg and keeps no state of its own, so each call works only on
/// the Lua stack l and the instance found there.
/// </summary>
public class Lua_TypeGuildSkillLevel : LuaObject {
	public Lua_TypeGuildSkillLevel() {}

	/// <summary>
	/// MonoPInvokeCallback marks a static method as callable from native Lua code, which
	/// ahead-of-time compiled platforms need for delegates passed to unmanaged code; every callback
	/// below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGuildSkillLevel o;
			o=new TypeGuildSkillLevel();
			// The flag goes first so Lua-side code receives ok followed by the value; pushing the
			// object before the flag would swap the two results for every caller.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// error receives the exception, and its return value becomes this callback's result
			// count in place of the normal flag-and-value pair.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf reads the instance at stack index 1; a value of the wrong type fails at
			// this cast, a null one at the first member access below, and both reach the catch.
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			// The field is read at call time, so Lua always sees the current value on the object
			// rather than one captured when reg ran.
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			// Stack slot 2 is converted to an Int32 before anything is written; if the conversion
			// throws, the assignment below never runs and the field keeps its old value.
			checkType(l,2,out v);
			// No range or cross-field check is made before the store, so any Int32 is kept as
			// given, including zero and negative values.
			self.level=v;
			// Only the true flag is pushed, so a setter returns 1 rather than 2: tracing obj.level
			// = 7 gives v = 7, self.level = 7, and a single true back to SLua.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_1(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_2(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_3(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_4(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_5(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_6(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_7(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_8(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skill_9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_neednum_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.neednum_9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_neednum_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.neednum_9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needexp_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needexp_9);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needexp_9(IntPtr l) {
		try {
			TypeGuildSkillLevel self=(TypeGuildSkillLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needexp_9=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Must run against a Lua state before scripts use the type, and its three phases must stay in
	/// this order: addMember writes into the table that getTypeTable has just opened, and
	/// createTypeMetatable finishes that table.
	/// </summary>
	static public void reg(IntPtr l) {
		// This string is the name under which Lua scripts find the type, so scripts must use
		// exactly this spelling.
		getTypeTable(l,"TypeGuildSkillLevel");
		// Key is added without a name string or a setter, so it is exposed as a callable method
		// rather than a readable field.
		addMember(l,Key);
		// Each property line pairs a Lua field name with its getter and setter; the final true
		// marks it as an instance member, read on an object rather than on the type table. Names
		// are matched as strings, so the text here must match what scripts write.
		addMember(l,"level",get_level,set_level,true);
		// The 27 lines from here through needexp_9 register three fields for each of the groups 1
		// to 9, which with level gives 28 properties in all.
		addMember(l,"skill_1",get_skill_1,set_skill_1,true);
		addMember(l,"neednum_1",get_neednum_1,set_neednum_1,true);
		addMember(l,"needexp_1",get_needexp_1,set_needexp_1,true);
		addMember(l,"skill_2",get_skill_2,set_skill_2,true);
		addMember(l,"neednum_2",get_neednum_2,set_neednum_2,true);
		addMember(l,"needexp_2",get_needexp_2,set_needexp_2,true);
		addMember(l,"skill_3",get_skill_3,set_skill_3,true);
		addMember(l,"neednum_3",get_neednum_3,set_neednum_3,true);
		addMember(l,"needexp_3",get_needexp_3,set_needexp_3,true);
		addMember(l,"skill_4",get_skill_4,set_skill_4,true);
		addMember(l,"neednum_4",get_neednum_4,set_neednum_4,true);
		addMember(l,"needexp_4",get_needexp_4,set_needexp_4,true);
		addMember(l,"skill_5",get_skill_5,set_skill_5,true);
		addMember(l,"neednum_5",get_neednum_5,set_neednum_5,true);
		addMember(l,"needexp_5",get_needexp_5,set_needexp_5,true);
		addMember(l,"skill_6",get_skill_6,set_skill_6,true);
		addMember(l,"neednum_6",get_neednum_6,set_neednum_6,true);
		addMember(l,"needexp_6",get_needexp_6,set_needexp_6,true);
		addMember(l,"skill_7",get_skill_7,set_skill_7,true);
		addMember(l,"neednum_7",get_neednum_7,set_neednum_7,true);
		addMember(l,"needexp_7",get_needexp_7,set_needexp_7,true);
		addMember(l,"skill_8",get_skill_8,set_skill_8,true);
		addMember(l,"neednum_8",get_neednum_8,set_neednum_8,true);
		addMember(l,"needexp_8",get_needexp_8,set_needexp_8,true);
		addMember(l,"skill_9",get_skill_9,set_skill_9,true);
		addMember(l,"neednum_9",get_neednum_9,set_neednum_9,true);
		addMember(l,"needexp_9",get_needexp_9,set_needexp_9,true);
		// Binds constructor as the creation function and typeof(TypeGuildSkillLevel) as the
		// wrapped type, then closes the table; it has to come after every addMember call above.
		createTypeMetatable(l,constructor, typeof(TypeGuildSkillLevel));
	}
}
