/*
 * Binds RenderTextureCreator to Lua with SLua. Each callback reads the component at index 1 and
 * its arguments, calls the matching member, and pushes true followed by any result; exceptions go
 * to error. Create_s is the static entry that builds a creator from a GameObject and a size. The
 * component it returns is then used for the model, light and cleanup calls and for the
 * RenderCamera, ModelTexture and Active properties. reg registers everything under the name
 * RenderTextureCreator with MonoBehaviour as the base type.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_RenderTextureCreator : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int AddModel(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            string path;
            checkType(l, 2, out path);
            // AddModel returns an unparented instance of the Resources prefab at the given path,
            // and placing it is left to the caller.
            GameObject model = self.AddModel(path);
            pushValue(l, true);
            pushValue(l, model);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int AddHeroModel(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            int id;
            checkType(l, 2, out id);
            // The id is looked up in the hero table. A missing model name yields null, which Lua
            // receives as the second value.
            GameObject model = self.AddHeroModel(id);
            pushValue(l, true);
            pushValue(l, model);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int CreateLight(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            string name;
            checkType(l, 2, out name);
            Vector3 position;
            // Arguments 3 to 5 must convert to a Vector3, a number and a Color. A conversion
            // failure throws and is reported through error before any light is created.
            checkType(l, 3, out position);
            float intensity;
            checkType(l, 4, out intensity);
            Color color;
            checkType(l, 5, out color);
            self.CreateLight(name, position, intensity, color);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int FindModel(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            string name;
            checkType(l, 2, out name);
            // Transform.Find searches only the model root's direct children unless the name is a
            // slash-separated path, and nil is pushed when nothing matches.
            Transform found = self.FindModel(name);
            pushValue(l, true);
            pushValue(l, found);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DelModel(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            string name;
            checkType(l, 2, out name);
            // The boolean tells Lua whether a child with that name existed and was destroyed.
            bool removed = self.DelModel(name);
            pushValue(l, true);
            pushValue(l, removed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int DelModels(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            self.DelModels();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Release(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            // Release destroys the whole render setup, including this component, so the Lua
            // reference should not be used afterwards.
            self.Release();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Create_s(IntPtr l)
    {
        try
        {
            GameObject obj;
            // This is a static call, so arguments start at index 1. All three are required here
            // even though Create gives width and height defaults, because the wrapper reads them
            // unconditionally.
            checkType<GameObject>(l, 1, out obj);
            int width;
            checkType(l, 2, out width);
            int height;
            checkType(l, 3, out height);
            // The GameObject must carry a BoxCollider, because Create reads its size and center to
            // place the camera.
            RenderTextureCreator creator = RenderTextureCreator.Create(obj, width, height);
            pushValue(l, true);
            pushValue(l, creator);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_RenderCamera(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            pushValue(l, true);
            // RenderCamera and ModelTexture are read-only, since reg registers no setter for
            // either.
            pushValue(l, self.RenderCamera);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_ModelTexture(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ModelTexture);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_Active(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Active);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_Active(IntPtr l)
    {
        try
        {
            var self = (RenderTextureCreator)checkSelf(l);
            bool active;
            // Assigning Active switches the render camera's GameObject on or off. The camera
            // starts inactive, so Lua must set true before anything is drawn into the texture.
            checkType(l, 2, out active);
            self.Active = active;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        // The build order matches the other bindings: fetch the type table, add the members, then
        // create the metatable.
        getTypeTable(l, "RenderTextureCreator");
        addMember(l, AddModel);
        addMember(l, AddHeroModel);
        addMember(l, CreateLight);
        addMember(l, FindModel);
        addMember(l, DelModel);
        addMember(l, DelModels);
        addMember(l, Release);
        addMember(l, Create_s);
        addMember(l, "RenderCamera", get_RenderCamera, null, true);
        addMember(l, "ModelTexture", get_ModelTexture, null, true);
        addMember(l, "Active", get_Active, set_Active, true);
        // Passing MonoBehaviour as the base type lets Lua reach members inherited from it through
        // this binding.
        createTypeMetatable(l, null, typeof(RenderTextureCreator), typeof(MonoBehaviour));
    }
}
