/*
 * Makes TypeMailMgr usable from Lua. reg adds MakeKey, indexRead, TablePath and GetItemAt as
 * instance methods, plus the static read-only It and a constructor, with
 * TableManager<Int32,TypeMail> as the base type. Callbacks share the flag-then-result push and
 * pass exceptions to error.
 */
using LuaInterface;
using SLua;

public class Lua_TypeMailMgr : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			TypeMailMgr self=new TypeMailMgr();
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
	public static int MakeKey(System.IntPtr l)
	{
		try
		{
			TypeMailMgr self=(TypeMailMgr)checkSelf(l);
			TypeMail arg0;
			checkType<TypeMail>(l,2,out arg0);
			System.Int32 ret=self.MakeKey(arg0);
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
	public static int indexRead(System.IntPtr l)
	{
		try
		{
			TypeMailMgr self=(TypeMailMgr)checkSelf(l);
			System.Int32 ret=self.indexRead();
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
	public static int TablePath(System.IntPtr l)
	{
		try
		{
			TypeMailMgr self=(TypeMailMgr)checkSelf(l);
			System.String ret=self.TablePath();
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
	public static int GetItemAt(System.IntPtr l)
	{
		try
		{
			TypeMailMgr self=(TypeMailMgr)checkSelf(l);
			System.Int32 a1;
			// The index is read from stack index 2 and passed unchanged to GetItemAt. Any
			// exception GetItemAt throws comes back to Lua through error.
			checkType(l,2,out a1);
			TypeMail ret=self.GetItemAt(a1);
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
	public static int get_It(System.IntPtr l)
	{
		try
		{
			pushValue(l,true);
			// The value is read straight from the static property, so no instance is needed on the
			// stack.
			pushValue(l,TypeMailMgr.It);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"TypeMailMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		addMember(l,"It",get_It,null,false);
		// The base type lets TypeMailMgr objects in Lua also use the members registered for
		// TableManager<Int32,TypeMail>.
		createTypeMetatable(l,constructor, typeof(TypeMailMgr),typeof(TableManager<System.Int32,TypeMail>));
	}
}
