/*
 * Makes TypeLevelFunction usable from Lua scripts through SLua. reg builds a Lua type table
 * holding the Key method, seven read-write properties and a constructor. Every callback follows
 * one shape: it fetches the instance with checkSelf and reads any argument from stack index 2. It
 * then pushes true followed by the result and returns the number of values it pushed. Each
 * callback catches its own exceptions and passes them to error, so a bad argument from a script
 * becomes a Lua-side error instead of escaping into native code.
 */
using LuaInterface;
using SLua;

public class Lua_TypeLevelFunction : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=new TypeLevelFunction();
			// The leading true is the success flag the SLua caller looks for first, so the return
			// value 2 counts that flag plus the new object.
			pushValue(l,true);
			pushValue(l,self);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Key(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			// TypeLevelFunction computes the key itself, and this wrapper only forwards the Int32
			// it returns.
			System.Int32 ret=self.Key();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.Int32 v;
			// Stack index 1 holds the instance and index 2 the value being assigned. checkType
			// throws if that value cannot be read as an Int32, and the catch below reports it to
			// Lua.
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			// Setters return 1 because only the success flag is pushed and there is no value to
			// hand back.
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_level(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.level);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_level(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_name(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_name(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.String v;
			// This has the same shape as set_id but reads a string from index 2.
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_icon(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.icon);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_icon(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.icon=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_functions(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.functions);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_functions(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// functions is read and stored as an Int32, like id and level.
			self.functions=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gotos(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gotos);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gotos(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gotos=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_desc(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.desc);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_desc(System.IntPtr l)
	{
		try
		{
			TypeLevelFunction self=(TypeLevelFunction)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.desc=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l)
	{
		// getTypeTable opens the table that the addMember calls below fill. createTypeMetatable
		// then finishes it, so every member registration must stay between these two calls.
		getTypeTable(l,"TypeLevelFunction");
		// Key is added as a plain method, which Lua calls on an instance as obj:Key().
		addMember(l,Key);
		// The string is the Lua field name. The trailing true registers the getter and setter as
		// instance members, so they are reached through an object rather than through the type
		// table.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"functions",get_functions,set_functions,true);
		addMember(l,"gotos",get_gotos,set_gotos,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// The constructor becomes the callable Lua uses to create instances, and the metatable is
		// tied to the C# type TypeLevelFunction.
		createTypeMetatable(l,constructor, typeof(TypeLevelFunction));
	}
}
