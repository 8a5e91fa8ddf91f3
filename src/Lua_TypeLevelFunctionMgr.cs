/*
 * Makes TypeLevelFunctionMgr usable from Lua. reg registers MakeKey, indexRead, TablePath and
 * GetData as instance methods, adds a read-only static It and a constructor. Each callback pushes
 * true and then its result, and passes any exception to error.
 */
using LuaInterface;
using SLua;

public class Lua_TypeLevelFunctionMgr : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			TypeLevelFunctionMgr self=new TypeLevelFunctionMgr();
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
			TypeLevelFunctionMgr self=(TypeLevelFunctionMgr)checkSelf(l);
			TypeLevelFunction arg0;
			// The TypeLevelFunction argument sits at stack index 2. checkType throws if that slot
			// holds something else, and the catch reports the failure to Lua.
			checkType<TypeLevelFunction>(l,2,out arg0);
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
			TypeLevelFunctionMgr self=(TypeLevelFunctionMgr)checkSelf(l);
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
			TypeLevelFunctionMgr self=(TypeLevelFunctionMgr)checkSelf(l);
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
	public static int GetData(System.IntPtr l)
	{
		try
		{
			TypeLevelFunctionMgr self=(TypeLevelFunctionMgr)checkSelf(l);
			TypeLevelFunction[] ret=self.GetData();
			pushValue(l,true);
			// The whole array is pushed as a single value, and pushValue decides how its elements
			// appear in Lua.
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
			// It is static, so there is no checkSelf call and the getter works without an instance
			// on the stack.
			pushValue(l,true);
			pushValue(l,TypeLevelFunctionMgr.It);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"TypeLevelFunctionMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetData);
		// The null setter and false register It as a read-only static member on the type table.
		addMember(l,"It",get_It,null,false);
		// Passing TableManager<Int32,TypeLevelFunction> as the base type lets Lua objects of this
		// type also reach the members registered for that base.
		createTypeMetatable(l,constructor, typeof(TypeLevelFunctionMgr),typeof(TableManager<System.Int32,TypeLevelFunction>));
	}
}
