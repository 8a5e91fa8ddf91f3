/*
 * Exposes TypeTaskAward objects to Lua through SLua, with a constructor, the Key method, and
 * read/write access to id, needscore, award, minlevel and maxlevel. Every callback pushes a true
 * flag before its result and returns the number of values pushed. Exceptions are converted into
 * Lua errors by error(l, e). reg has to be called once on a Lua state before scripts can use the
 * type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_TypeTaskAward : LuaObject
{
    public Lua_TypeTaskAward()
    {
    }
    /// <summary>
    /// Creates a TypeTaskAward with its default constructor and ignores Lua arguments. Lua receives
    /// true and the new object, which is why the callback returns 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new TypeTaskAward();
            pushValue(l, true);
            pushValue(l, self);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Argument 1 must be a TypeTaskAward; otherwise the cast throws and the catch reports it.
    /// Key's return value is pushed unchanged after the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(System.IntPtr l)
    {
        try
        {
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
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
            // Each getter uses the same two-value shape. For example, reading id from Lua pushes
            // true, then the integer, and returns 2.
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
            System.Int32 v;
            // The new id comes from argument 2 and must convert to Int32. If the conversion fails,
            // the field keeps its old value and an error is raised.
            checkType(l, 2, out v);
            self.id = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// needscore is an integer here, while TypeTask keeps its score as a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_needscore(System.IntPtr l)
    {
        try
        {
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.needscore);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_needscore(System.IntPtr l)
    {
        try
        {
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
            System.Int32 v;
            // No bounds are applied, so zero or negative values are stored as given.
            checkType(l, 2, out v);
            self.needscore = v;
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.award = v;
            // A successful set pushes only the flag, giving a count of 1.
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // minlevel and maxlevel are written separately and are not checked against each other.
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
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
            TypeTaskAward self = (TypeTaskAward)checkSelf(l);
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
    /// <summary>
    /// The calls build the TypeTaskAward table in order: open it, add Key and the five properties,
    /// then turn it into the metatable.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypeTaskAward");
        addMember(l, Key);
        // The true flag registers each property on instances, which matches the getters and
        // setters that read the object from argument 1.
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "needscore", get_needscore, set_needscore, true);
        addMember(l, "award", get_award, set_award, true);
        addMember(l, "minlevel", get_minlevel, set_minlevel, true);
        addMember(l, "maxlevel", get_maxlevel, set_maxlevel, true);
        // Binding the constructor here lets Lua create TypeTaskAward objects by calling the type.
        createTypeMetatable(l, constructor, typeof(TypeTaskAward));
    }
}
