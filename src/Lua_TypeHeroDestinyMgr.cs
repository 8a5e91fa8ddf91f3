/*
 * Binds the TypeHeroDestinyMgr table manager for Lua, following the same pattern as the
 * TypeHeroCultureMaxMgr binding but for TypeHeroDestiny rows. It exposes the constructor, MakeKey,
 * indexRead, TablePath, GetItemAt and the static It property. reg declares TableManager<Int32,
 * TypeHeroDestiny> as the base type of the Lua type. Each callback pushes true before its result
 * and routes exceptions to error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TypeHeroDestinyMgr : LuaObject {
    public Lua_TypeHeroDestinyMgr() {
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TypeHeroDestinyMgr o;
			o=new TypeHeroDestinyMgr();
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
            TypeHeroDestinyMgr self = (TypeHeroDestinyMgr)checkSelf(l);
            TypeHeroDestiny a1;
            // checkType<TypeHeroDestiny> reads slot 2 as a TypeHeroDestiny. MakeKey then derives
            // the Int32 key for that row, which is pushed after the flag.
            checkType<TypeHeroDestiny>(l, 2, out a1);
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
            TypeHeroDestinyMgr self = (TypeHeroDestinyMgr)checkSelf(l);
            // indexRead takes no argument beyond the manager, and its Int32 result is passed back
            // unchanged.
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
            TypeHeroDestinyMgr self = (TypeHeroDestinyMgr)checkSelf(l);
            // TablePath returns a string, which is pushed as a Lua string after the success flag.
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
            TypeHeroDestinyMgr self = (TypeHeroDestinyMgr)checkSelf(l);
            System.Int32 a1;
            checkType(l, 2, out a1);
            TypeHeroDestiny ret = self.GetItemAt(a1);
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
            pushValue(l, true);
            // Reads the static It directly, so Lua can fetch it from the type without an instance.
            pushValue(l, TypeHeroDestinyMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "TypeHeroDestinyMgr");
		addMember(l,MakeKey);
		addMember(l,indexRead);
		addMember(l,TablePath);
		addMember(l,GetItemAt);
		// A null setter together with false makes It read-only and static from Lua's side.
		addMember(l, "It", get_It, null, false);
		createTypeMetatable(l,constructor, typeof(TypeHeroDestinyMgr),typeof(TableManager<Int32, TypeHeroDestiny>));
	}
}
