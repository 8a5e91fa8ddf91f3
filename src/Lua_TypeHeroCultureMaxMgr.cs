/*
 * Binds the TypeHeroCultureMaxMgr table manager for Lua: its constructor, the MakeKey, indexRead,
 * TablePath and GetItemAt methods, and a read-only static It property. reg registers these and
 * declares TableManager<Int32, TypeHeroCultureMax> as the base type of the Lua type. Each callback
 * pushes true and then its result, and reports exceptions through error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHeroCultureMaxMgr : LuaObject {
    public Lua_TypeHeroCultureMaxMgr() {
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroCultureMaxMgr o;
			o=new TypeHeroCultureMaxMgr();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int MakeKey(IntPtr l)
    {
        try
        {
            TypeHeroCultureMaxMgr self = (TypeHeroCultureMaxMgr)checkSelf(l);
            TypeHeroCultureMax a1;
            // The item whose key is wanted is read from slot 2, after the manager at slot 1; a
            // wrong type there throws before MakeKey runs.
            checkType<TypeHeroCultureMax>(l, 2, out a1);
            System.Int32 ret = self.MakeKey(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int indexRead(IntPtr l)
    {
        try
        {
            TypeHeroCultureMaxMgr self = (TypeHeroCultureMaxMgr)checkSelf(l);
            System.Int32 ret = self.indexRead();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int TablePath(IntPtr l)
    {
        try
        {
            TypeHeroCultureMaxMgr self = (TypeHeroCultureMaxMgr)checkSelf(l);
            System.String ret = self.TablePath();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int GetItemAt(IntPtr l)
    {
        try
        {
            TypeHeroCultureMaxMgr self = (TypeHeroCultureMaxMgr)checkSelf(l);
            System.Int32 a1;
            // The integer index comes from slot 2, and whatever GetItemAt returns for it is pushed
            // unchanged after the flag.
            checkType(l, 2, out a1);
            TypeHeroCultureMax ret = self.GetItemAt(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l)
    {
        try
        {
            // No checkSelf here: It is static, so the getter needs no instance and ignores
            // whatever Lua passed.
            pushValue(l, true);
            pushValue(l, TypeHeroCultureMaxMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "TypeHeroCultureMaxMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter together with false makes It read-only and attached to the type rather
		// than to instances.
		addMember(l, "It", get_It, null, false);
		createTypeMetatable(l,constructor, typeof(TypeHeroCultureMaxMgr),typeof(TableManager<Int32, TypeHeroCultureMax>));
	}
}
