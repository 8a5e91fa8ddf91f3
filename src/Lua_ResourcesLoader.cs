/*
 * Makes ResourcesLoader available to Lua. Load_s forwards a path and a clone flag to the static
 * Load and pushes true plus the asset. reg registers it along with a constructor that creates a
 * plain instance.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ResourcesLoader : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            var loader = new ResourcesLoader();
            pushValue(l, true);
            pushValue(l, (object)loader);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Load_s(IntPtr l)
    {
        try
        {
            string path;
            checkType(l, 1, out path);
            bool clone;
            // The clone flag is required from Lua; Load's default of false applies only to C#
            // callers.
            checkType(l, 2, out clone);
            UnityEngine.Object asset = ResourcesLoader.Load(path, clone);
            pushValue(l, true);
            pushValue(l, asset);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "ResourcesLoader");
        addMember(l, Load_s);
        createTypeMetatable(l, constructor, typeof(ResourcesLoader));
    }
}
