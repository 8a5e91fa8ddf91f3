/*
 * Exposes TypeTask objects to Lua scripts through SLua: Lua can construct one, call its Key
 * method, and read or write its id, name, type, count, award, score, minlevel, maxlevel and
 * goto_id members. Each callback takes the Lua state pointer, pulls the TypeTask instance from the
 * first argument with checkSelf, and pushes a true status flag ahead of any result. The callback's
 * return value tells Lua how many values were pushed. reg must run against a live state to build
 * the TypeTask type table, attach every callback to it and then seal it into a metatable. Until
 * then, none of these members are reachable from Lua.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeTask : LuaObject
{
    public Lua_TypeTask()
    {
    }
    /// <summary>
    /// Builds a TypeTask with its parameterless constructor and reads no Lua arguments, so any
    /// passed to the constructor are ignored. It pushes true, then the new object, and returns 2 so
    /// Lua receives both values. MonoPInvokeCallback with the LuaCSFunction delegate type marks the
    /// static method as callable from the native Lua side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new TypeTask();
            pushValue(l, true);
            pushValue(l, self);
            return 2;
        }
        catch (Exception e)
        {
            // Any exception thrown while building the object is handed to error(l, e) instead of
            // crossing back into native Lua code. Every callback below follows this same pattern.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(System.IntPtr l)
    {
        try
        {
            // The cast throws if the first argument holds some other object type, and the catch
            // block turns that into a Lua error.
            TypeTask self = (TypeTask)checkSelf(l);
            // Whatever Key returns is pushed as is, after the status flag. For example, a call
            // from Lua receives true and the key, and the callback returns 2.
            var ret = self.Key();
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
    public static int get_id(System.IntPtr l)
    {
        try
        {
            // Getters push the flag first and then the field's current value, so the count of 2
            // must match these two pushes.
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_id(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            // Setters read the new value from argument 2, because argument 1 is the object itself.
            System.Int32 v;
            // checkType converts the Lua value to Int32; a value that cannot be converted ends in
            // the catch block and leaves id unchanged.
            checkType(l, 2, out v);
            self.id = v;
            pushValue(l, true);
            // Only the status flag was pushed, so the setter returns 1 and gives Lua no value
            // back.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_name(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.name);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_name(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            // name is read as a string, unlike the integer fields handled by the other setters.
            System.String v;
            checkType(l, 2, out v);
            self.name = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_type(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.type);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_type(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // Writes straight to the field with no range check, so any Int32 is accepted.
            self.type = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_count(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.count);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_count(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // As with the other integer setters, the assignment only happens after checkType
            // succeeds.
            self.count = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_award(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.award);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_award(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.award = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_score(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.score);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// score is a string member, so its setter reads System.String rather than Int32.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_score(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            // A Lua number or other non-string value passes through checkType's string conversion
            // rules before it reaches self.score.
            System.String v;
            checkType(l, 2, out v);
            self.score = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_minlevel(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.minlevel);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_minlevel(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // minlevel and maxlevel are set independently, and nothing here keeps minlevel at or
            // below maxlevel.
            self.minlevel = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_maxlevel(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.maxlevel);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_maxlevel(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.maxlevel = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_goto_id(System.IntPtr l)
    {
        try
        {
            TypeTask self = (TypeTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.goto_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_goto_id(System.IntPtr l)
    {
        try
        {
            // goto_id follows the same pattern as the other integer members: check self, read
            // Int32 from argument 2, assign, and push true.
            TypeTask self = (TypeTask)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.goto_id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Order matters here: getTypeTable opens the TypeTask table, the addMember calls fill it, and
    /// createTypeMetatable closes it with the constructor bound.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeTask");
        // Key is registered as a plain method under its own name, so Lua calls it with method
        // syntax on an instance.
        addMember(l, Key);
        // Each property pairs a getter with a setter. The true flag marks it as an instance
        // member, so Lua resolves it on the object that checkSelf later reads.
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "type", get_type, set_type, true);
        addMember(l, "count", get_count, set_count, true);
        addMember(l, "award", get_award, set_award, true);
        addMember(l, "score", get_score, set_score, true);
        addMember(l, "minlevel", get_minlevel, set_minlevel, true);
        addMember(l, "maxlevel", get_maxlevel, set_maxlevel, true);
        addMember(l, "goto_id", get_goto_id, set_goto_id, true);
        // The constructor is bound here, so calling the TypeTask type from Lua reaches the
        // constructor callback above.
        createTypeMetatable(l, constructor, typeof(TypeTask));
    }
}
