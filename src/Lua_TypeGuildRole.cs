/*
 * Exposes TypeGuildRole objects to Lua scripts through SLua. reg builds a type table that maps Lua
 * member names onto the static callbacks below, then creates the metatable whose constructor
 * callback runs when a script makes a new instance. Every callback receives the Lua state handle
 * and reads the target object from the stack with checkSelf. It then reads or writes one field or
 * calls Key, and pushes the results back. Each callback pushes true before any result and returns
 * how many values it pushed, so a script sees a success flag followed by the value. Exceptions are
 * caught in each callback and returned through error(l,e) rather than thrown across into Lua.
 */
using System;
using SLua;
using LuaInterface;


public class Lua_TypeGuildRole : LuaObject {
    public Lua_TypeGuildRole() {}

    /// <summary>
    /// Creates a TypeGuildRole with its parameterless constructor and returns two values to Lua,
    /// the true flag and the new object; no script arguments are read, so any that are passed have
    /// no effect.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGuildRole o;
			o=new TypeGuildRole();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// Forwards to TypeGuildRole.Key on the object the script called on and returns its result
	/// after the true flag, without changing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			// If the object checkSelf returns is not a TypeGuildRole, the cast throws and the
			// catch below turns that into a Lua error instead of a crash in native code.
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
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
	/// Getters all follow one pattern: push true, then the field's current value, and report two
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_role(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.role);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// Setters read the new value from argument 2, because argument 1 is the object itself, and
	/// return only the true flag (count 1), so a Lua assignment gets no value back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_role(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			// Example: for role = 3 from Lua, v becomes 3 and is stored as is; no range check is
			// made, so any int is accepted.
			checkType(l,2,out v);
			self.role=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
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
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			System.String v;
			// The string is stored exactly as checkType returns it; no length or content check is
			// made here.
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
	static public int get_number(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.number);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_number(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			// The assignment happens only after checkType returns, so if reading argument 2
			// throws, number keeps its old value.
			checkType(l,2,out v);
			self.number=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// The eight permission fields are each bound by an identical get/set pair; they are plain ints
	/// and nothing here links one permission to another.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission1(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission1(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			// Writing permission1 changes only that field; the other seven permissions and role
			// are untouched.
			checkType(l,2,out v);
			self.permission1=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission2(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission2(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission2=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission3(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission3);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission3(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission3=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission4(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission4);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission4(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission4=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission5(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission5(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission5=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission6(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission6);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission6(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission6=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission7(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission7);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission7(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission7=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_permission8(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.permission8);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_permission8(IntPtr l) {
		try {
			TypeGuildRole self=(TypeGuildRole)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.permission8=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers the type under the Lua name TypeGuildRole: getTypeTable opens the table, each
	/// addMember attaches a callback, and createTypeMetatable finishes it, so every member is added
	/// between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildRole");
		// Key is added as a method by its delegate alone, so scripts call it rather than read it
		// as a property.
		addMember(l,Key);
		// Each property entry pairs a getter and a setter under one Lua name; the final true is
		// used for every instance field here, while the manager's static It is added with false.
		addMember(l,"role",get_role,set_role,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"number",get_number,set_number,true);
		addMember(l,"permission1",get_permission1,set_permission1,true);
		addMember(l,"permission2",get_permission2,set_permission2,true);
		addMember(l,"permission3",get_permission3,set_permission3,true);
		addMember(l,"permission4",get_permission4,set_permission4,true);
		addMember(l,"permission5",get_permission5,set_permission5,true);
		addMember(l,"permission6",get_permission6,set_permission6,true);
		addMember(l,"permission7",get_permission7,set_permission7,true);
		addMember(l,"permission8",get_permission8,set_permission8,true);
		// The constructor callback is attached here, so scripts that create a TypeGuildRole go
		// through constructor above.
		createTypeMetatable(l,constructor, typeof(TypeGuildRole));
    }
}
