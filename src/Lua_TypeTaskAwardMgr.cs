/*
 * Binds TypeTaskAwardMgr for Lua through SLua, exposing MakeKey, indexRead, TablePath, GetItemAt,
 * a constructor and the read-only It member. Instance callbacks take the manager from argument 1
 * and push a true flag before the result. reg also links the type to TableManager<Int32,
 * TypeTaskAward>, so members of that base type can be resolved from Lua as well.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeTaskAwardMgr : LuaObject
{
    public Lua_TypeTaskAwardMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new TypeTaskAwardMgr();
            pushValue(l, true);
            pushValue(l, self);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MakeKey(System.IntPtr l)
    {
        try
        {
            // Argument 1 must be the manager and argument 2 a TypeTaskAward; a mismatch in either
            // raises a Lua error through the catch.
            TypeTaskAwardMgr self = (TypeTaskAwardMgr)checkSelf(l);
            TypeTaskAward a1;
            checkType<TypeTaskAward>(l, 2, out a1);
            var ret = self.MakeKey(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int indexRead(System.IntPtr l)
    {
        try
        {
            TypeTaskAwardMgr self = (TypeTaskAwardMgr)checkSelf(l);
            var ret = self.indexRead();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TablePath(System.IntPtr l)
    {
        try
        {
            TypeTaskAwardMgr self = (TypeTaskAwardMgr)checkSelf(l);
            var ret = self.TablePath();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetItemAt(System.IntPtr l)
    {
        try
        {
            TypeTaskAwardMgr self = (TypeTaskAwardMgr)checkSelf(l);
            System.Int32 a1;
            // The index comes from argument 2 as Int32 and is passed to GetItemAt unchanged.
            checkType(l, 2, out a1);
            var ret = self.GetItemAt(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// It is read from the type itself, so no checkSelf call is made and no instance argument is
    /// needed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_It(System.IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, TypeTaskAwardMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeTaskAwardMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetItemAt);
        // A null setter makes It read-only from Lua, and the false flag registers it on the type
        // rather than on instances.
        addMember(l, "It", get_It, null, false);
        // The extra type argument names the parent, so lookups that miss here fall back to the
        // TableManager<Int32, TypeTaskAward> binding.
        createTypeMetatable(l, constructor, typeof(TypeTaskAwardMgr), typeof(TableManager<System.Int32, TypeTaskAward>));
    }
}
