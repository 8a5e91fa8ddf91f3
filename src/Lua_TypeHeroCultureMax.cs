/*
 * Exposes TypeHeroCultureMax objects to Lua through SLua: a constructor, the Key method, and
 * read-write accessors for the attacktype and p1_max through p5_max integer fields. reg builds the
 * Lua type table, attaches each callback under its Lua name, and then completes the metatable with
 * the constructor. After that, Lua code can create an instance, read or assign its fields and call
 * Key on it. Every callback reads its arguments from the Lua stack and pushes true as a success
 * flag ahead of any result. It returns how many values it pushed, and exceptions are caught and
 * passed to error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHeroCultureMax : LuaObject {
    public Lua_TypeHeroCultureMax() {
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroCultureMax o;
			o=new TypeHeroCultureMax();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Key(IntPtr l)
    {
        try
        {
            // checkSelf takes the instance at stack slot 1, the receiver of a method-style call.
            // If the cast fails, the exception is caught and turned into a Lua error through
            // error.
            TypeHeroCultureMax self = (TypeHeroCultureMax)checkSelf(l);
            Int32 ret;
            ret = self.Key();
			pushValue(l,true);
			pushValue(l,ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attacktype(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attacktype);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attacktype(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			System.Int32 v;
			// The new value sits at slot 2, after the instance. Because the assignment follows
			// this read, a value that fails to convert leaves attacktype untouched and the
			// exception goes to error. For example, obj.attacktype = 3 ends with attacktype == 3
			// and one value, true, returned.
			checkType(l,2,out v);
			self.attacktype=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		// On success only the flag is pushed, so the count is 1 rather than the 2 the getters
		// return.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_p1_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p1_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_p1_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p1_max=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_p2_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p2_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_p2_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p2_max=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_p3_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p3_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_p3_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p3_max=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_p4_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p4_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_p4_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p4_max=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_p5_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.p5_max);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_p5_max(IntPtr l) {
		try {
			TypeHeroCultureMax self=(TypeHeroCultureMax)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.p5_max=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}
	/// <summary>
	/// Order matters: getTypeTable opens the table that each addMember writes into, and
	/// createTypeMetatable comes last to complete the type once all members are in place.
	/// </summary>
	static public void reg(IntPtr l) {
        getTypeTable(l, "TypeHeroCultureMax");
		addMember(l,Key);
		// The trailing true marks these as instance members, reached through an object. Each one
		// pairs the getter and setter above for the same field.
		addMember(l,"attacktype",get_attacktype,set_attacktype,true);
		addMember(l,"p1_max",get_p1_max,set_p1_max,true);
		addMember(l,"p2_max",get_p2_max,set_p2_max,true);
		addMember(l,"p3_max",get_p3_max,set_p3_max,true);
		addMember(l,"p4_max",get_p4_max,set_p4_max,true);
		addMember(l,"p5_max",get_p5_max,set_p5_max,true);
		createTypeMetatable(l,constructor, typeof(TypeHeroCultureMax));
	}
}
