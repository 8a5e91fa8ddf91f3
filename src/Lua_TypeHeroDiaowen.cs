/*
 * Exposes the table record type TypeHeroDiaowen to Lua through SLua, so Lua scripts can create
 * records, call Key and read or write every field. Every callback follows one pattern: it reads
 * the receiver from the Lua stack with checkSelf, reads any argument with checkType, touches the
 * C# object, then pushes a true status flag before any results. The integer it returns is the
 * number of values pushed. Exceptions become Lua errors through error. reg installs all of these
 * callbacks into the type's Lua table, and it must run before Lua code can reach the type.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Stateless bridge: all callbacks are static and work only on the object passed in from Lua, so
/// the instance constructor has nothing to set up.
/// </summary>
public class Lua_TypeHeroDiaowen : LuaObject {
	public Lua_TypeHeroDiaowen() {
	}

	/// <summary>
	/// Runs when Lua calls the type table as a function; it builds an empty record whose fields
	/// start at their C# defaults until the setters below fill them in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroDiaowen o=new TypeHeroDiaowen();
			// The true flag is pushed first so the Lua side can tell a successful call from the
			// false-plus-message pair produced in the catch block.
			pushValue(l,true);
			pushValue(l,o);
			// Two values were pushed, the flag and the new object, so Lua receives both.
			return 2;
		}
		catch(Exception e) {
			// Any exception, including a failed cast or a bad argument, is turned into a Lua error
			// here instead of crossing the native boundary.
			return error(l,e);
		}
	}

	/// <summary>
	/// Forwards to the record's own Key method and returns whatever it yields; the key format is
	/// decided entirely by TypeHeroDiaowen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// checkSelf takes the receiver from stack slot 1; if Lua passes something that is not
			// a TypeHeroDiaowen, the cast throws and the catch reports it.
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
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
	/// Getter for the Int32 id field; like every getter here it returns 2, the status flag followed
	/// by the value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			// The new value sits in stack slot 2, right after the receiver, because Lua passes the
			// object first on property assignment.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			// Setters return only the status flag, so the count is 1 rather than 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Getter for name; a null string on the C# side reaches Lua as whatever pushValue makes of
	/// null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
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
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			// checkType with a String out parameter reads slot 2 as text; a mismatched Lua type
			// throws and ends in error.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// quality is read and written as Int32, and is stored exactly as given with no range check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.quality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// icon is a plain string field with the same get and set pattern as name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.icon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.icon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// The five p1_range to p5_range fields are strings, while their need_p1 to need_p5
	/// counterparts further down are Int32, so Lua must pass text here and numbers there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p1_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p1_range);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p1_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The setter assigns the string as given; no parsing or validation happens in this
			// layer.
			self.p1_range=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p2_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p2_range);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p2_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.p2_range=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p3_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p3_range);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p3_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.p3_range=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p4_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p4_range);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p4_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.p4_range=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_p5_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p5_range);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_p5_range(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.p5_range=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// cost_money_id and cost_money_num are separate Int32 fields that Lua sets one at a time, so
	/// neither setter checks the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_money_id(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_money_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_money_id(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cost_money_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost_money_num(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cost_money_num);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost_money_num(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cost_money_num=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// needlevel is an Int32 copied straight into the record with no lower or upper bound enforced
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needlevel(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needlevel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_needlevel(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.needlevel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// need_p1 to need_p5 repeat the same Int32 getter and setter pair; each touches only its own
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_p1(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_p1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_p1(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_p1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_p2(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_p2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_p2(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_p2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_p3(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_p3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_p3(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_p3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_p4(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_p4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_p4(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_p4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_need_p5(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.need_p5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_need_p5(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_p5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// type_id follows the same Int32 pattern as id; the two are independent fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type_id(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.type_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type_id(IntPtr l) {
		try {
			TypeHeroDiaowen self=(TypeHeroDiaowen)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type_id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Registration must run in this order: getTypeTable opens the type's table, the addMember
	/// calls fill it, and createTypeMetatable closes it and attaches the constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeHeroDiaowen");
		// Key is added as a plain method, without a property name, so Lua calls it as a function
		// on the record.
		addMember(l,Key);
		// Each property entry pairs a getter with a setter; the trailing true marks it as an
		// instance member, read through an object rather than the type table.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"p1_range",get_p1_range,set_p1_range,true);
		addMember(l,"p2_range",get_p2_range,set_p2_range,true);
		addMember(l,"p3_range",get_p3_range,set_p3_range,true);
		addMember(l,"p4_range",get_p4_range,set_p4_range,true);
		addMember(l,"p5_range",get_p5_range,set_p5_range,true);
		addMember(l,"cost_money_id",get_cost_money_id,set_cost_money_id,true);
		addMember(l,"cost_money_num",get_cost_money_num,set_cost_money_num,true);
		addMember(l,"needlevel",get_needlevel,set_needlevel,true);
		addMember(l,"need_p1",get_need_p1,set_need_p1,true);
		addMember(l,"need_p2",get_need_p2,set_need_p2,true);
		addMember(l,"need_p3",get_need_p3,set_need_p3,true);
		addMember(l,"need_p4",get_need_p4,set_need_p4,true);
		addMember(l,"need_p5",get_need_p5,set_need_p5,true);
		addMember(l,"type_id",get_type_id,set_type_id,true);
		// Binds constructor as the callable for the type and ties the Lua table to the C#
		// TypeHeroDiaowen type.
		createTypeMetatable(l,constructor, typeof(TypeHeroDiaowen));
	}
}
