/*
 * Makes TypeGuildSacrifice records readable and writable from Lua via SLua. reg registers a Key
 * method plus eight properties, each backed by a static getter/setter pair, and attaches the
 * constructor callback to the type metatable. Getters push true and the field value and return 2;
 * setters read the new value from argument 2, assign it, push true and return 1. Any exception is
 * caught inside the callback and reported to Lua through error(l,e), and because assignment
 * follows the read, the field stays unchanged when reading the argument fails.
 */
using System;
using SLua;
using LuaInterface;


public class Lua_TypeGuildSacrifice : LuaObject {
    public Lua_TypeGuildSacrifice() {}

    /// <summary>
    /// Builds an object with whatever field values the parameterless constructor sets; scripts fill
    /// fields afterwards through the setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeGuildSacrifice o;
			o=new TypeGuildSacrifice();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// Returns the result of TypeGuildSacrifice.Key for the object the script called on, after the
	/// true flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Key(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// Example: setting id = 42 from Lua reads 42 from argument 2 and stores it; nothing here
	/// checks that the id stays unique among other records.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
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
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// The string is stored exactly as checkType returns it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			System.String v;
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
	static public int get_schedule(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.schedule);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// schedule accepts any int, including negative numbers; this binding does no validation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_schedule(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.schedule=v;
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
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.exp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// exp is overwritten, not added to: setting exp = 10 on an object holding 5 leaves 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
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
	static public int get_moneyid(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// moneyid and moneynum are separate fields; setting one never updates the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moneyid(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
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
	static public int get_moneynum(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moneynum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moneynum(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.moneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_costmoneyid(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneyid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// costmoneyid pairs with costmoneynum in the same way, and each is written only by its own
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_costmoneyid(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.costmoneyid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_costmoneynum(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.costmoneynum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// Returns 1 rather than 2 because only the true flag is pushed after the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_costmoneynum(IntPtr l) {
		try {
			TypeGuildSacrifice self=(TypeGuildSacrifice)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.costmoneynum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The names given to addMember are the ones scripts use, so obj.costmoneynum in Lua resolves
	/// to the pair registered under "costmoneynum"; renaming a string here changes the
	/// script-visible name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"TypeGuildSacrifice");
		addMember(l,Key);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"schedule",get_schedule,set_schedule,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"moneyid",get_moneyid,set_moneyid,true);
		addMember(l,"moneynum",get_moneynum,set_moneynum,true);
		addMember(l,"costmoneyid",get_costmoneyid,set_costmoneyid,true);
		addMember(l,"costmoneynum",get_costmoneynum,set_costmoneynum,true);
		// The metatable is created last, once every member is already in the type table.
		createTypeMetatable(l,constructor, typeof(TypeGuildSacrifice));
    }
}
