/*
 * Exposes TypeHeroDestiny objects to Lua through SLua with a constructor, the Key method, and
 * read-write accessors for seven integer fields: level, item_id, one_time_cost, sum_inc_percent,
 * light_inc_percent, upgrade_ratio and returns. reg assembles the Lua type table from these
 * callbacks and seals it with the constructor, so Lua code can build an instance, read and assign
 * those fields and ask for its Key. Every getter returns 2 values, the success flag true and the
 * field, and every setter returns only the flag. Failures inside any callback are caught and
 * passed to error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHeroDestiny : LuaObject {
    public Lua_TypeHeroDestiny() {
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroDestiny o;
			o=new TypeHeroDestiny();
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
            // The receiver comes from slot 1. Key is computed by TypeHeroDestiny itself, and its
            // integer is pushed unchanged after the flag.
            TypeHeroDestiny self = (TypeHeroDestiny)checkSelf(l);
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
	static public int get_level(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the value from a Lua assignment such as d.level = 10, which ends with
			// level == 10 and a single true returned. The field is written only after a successful
			// read, so a value that fails to convert leaves level as it was.
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		// Reached only when no exception occurred; the catch path returns its own count from
		// error.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_item_id(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.item_id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_item_id(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.item_id=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_one_time_cost(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.one_time_cost);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_one_time_cost(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.one_time_cost=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sum_inc_percent(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sum_inc_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sum_inc_percent(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The percent fields are stored as whole Int32 values exactly as Lua supplies them,
			// and no range check or scaling happens here.
			self.sum_inc_percent=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_light_inc_percent(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.light_inc_percent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_light_inc_percent(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.light_inc_percent=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_upgrade_ratio(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.upgrade_ratio);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_upgrade_ratio(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.upgrade_ratio=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_returns(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.returns);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_returns(IntPtr l) {
		try {
			TypeHeroDestiny self=(TypeHeroDestiny)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.returns=v;
			pushValue(l,true);
		}
		catch(Exception e) {
			return error(l,e);
		}
		return 1;
	}
	/// <summary>
	/// getTypeTable must run first so the addMember calls have a table to fill, and
	/// createTypeMetatable runs last to finish the type.
	/// </summary>
	static public void reg(IntPtr l) {
        getTypeTable(l, "TypeHeroDestiny");
		addMember(l,Key);
		// Each line pairs a Lua-visible name with the getter and setter above, and true registers
		// it as an instance member.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"one_time_cost",get_one_time_cost,set_one_time_cost,true);
		addMember(l,"sum_inc_percent",get_sum_inc_percent,set_sum_inc_percent,true);
		addMember(l,"light_inc_percent",get_light_inc_percent,set_light_inc_percent,true);
		addMember(l,"upgrade_ratio",get_upgrade_ratio,set_upgrade_ratio,true);
		addMember(l,"returns",get_returns,set_returns,true);
		// The constructor given here is the function Lua calls when the type itself is invoked to
		// create a TypeHeroDestiny.
		createTypeMetatable(l,constructor, typeof(TypeHeroDestiny));
	}
}
