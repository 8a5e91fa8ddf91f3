/*
 * Makes TypeMail usable from Lua through SLua. reg creates the TypeMail type table with Key, the
 * read-write properties type, desc, txt and icon, and a constructor. Each getter pushes true plus
 * the field value and returns 2. Each setter reads the new value from stack index 2, assigns it
 * and returns 1 for the flag alone. Exceptions in any callback go to error rather than out into
 * native code.
 */
using LuaInterface;
using SLua;

public class Lua_TypeMail : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			// Only the parameterless constructor is exposed. Objects created from Lua start
			// however that constructor leaves them and are then filled in through the setters.
			TypeMail self=new TypeMail();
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
			TypeMail self=(TypeMail)checkSelf(l);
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
	public static int get_type(System.IntPtr l)
	{
		try
		{
			TypeMail self=(TypeMail)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.type);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_type(System.IntPtr l)
	{
		try
		{
			TypeMail self=(TypeMail)checkSelf(l);
			System.Int32 v;
			// type is read as an Int32 from index 2. A non-number argument makes checkType throw,
			// and the catch turns that into a Lua error.
			checkType(l,2,out v);
			self.type=v;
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
			TypeMail self=(TypeMail)checkSelf(l);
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
			TypeMail self=(TypeMail)checkSelf(l);
			System.String v;
			// desc, txt and icon are all read as strings using this same pattern.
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_txt(System.IntPtr l)
	{
		try
		{
			TypeMail self=(TypeMail)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.txt);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_txt(System.IntPtr l)
	{
		try
		{
			TypeMail self=(TypeMail)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.txt=v;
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
			TypeMail self=(TypeMail)checkSelf(l);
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
			TypeMail self=(TypeMail)checkSelf(l);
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
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"TypeMail");
		addMember(l,Key);
		// true makes each property an instance member, so Lua reads mail.type rather than a field
		// on the TypeMail table.
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"desc",get_desc,set_desc,true);
		addMember(l,"txt",get_txt,set_txt,true);
		addMember(l,"icon",get_icon,set_icon,true);
		createTypeMetatable(l,constructor, typeof(TypeMail));
	}
}
