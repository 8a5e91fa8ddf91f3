/*
 * Binds TypeTaskMgr for Lua through SLua, with a constructor, MakeKey, indexRead, TablePath,
 * GetData and the read-only It member. Each callback pushes a true flag and then its result, and
 * any exception becomes a Lua error. reg registers TableManager<Int32, TypeTask> as the parent
 * type so that inherited members resolve from Lua.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeTaskMgr : LuaObject
{
    public Lua_TypeTaskMgr()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new TypeTaskMgr();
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
            // The manager comes from argument 1 and the TypeTask to build a key for comes from
            // argument 2. MakeKey's result is pushed after the flag.
            TypeTaskMgr self = (TypeTaskMgr)checkSelf(l);
            TypeTask a1;
            checkType<TypeTask>(l, 2, out a1);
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
            TypeTaskMgr self = (TypeTaskMgr)checkSelf(l);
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
            TypeTaskMgr self = (TypeTaskMgr)checkSelf(l);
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
    /// <summary>
    /// GetData takes no Lua arguments beyond the manager. Its result is pushed as is, whatever its
    /// type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetData(System.IntPtr l)
    {
        try
        {
            TypeTaskMgr self = (TypeTaskMgr)checkSelf(l);
            var ret = self.GetData();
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
    /// It is read directly from the TypeTaskMgr type without checkSelf, so Lua can read it without
    /// an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_It(System.IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, TypeTaskMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeTaskMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // With no setter and the false flag, It is a read-only member of the type.
        addMember(l, "It", get_It, null, false);
        // The TableManager<Int32, TypeTask> parent lets base-class members resolve from Lua when
        // they are not found in this table.
        createTypeMetatable(l, constructor, typeof(TypeTaskMgr), typeof(TableManager<System.Int32, TypeTask>));
    }
}
