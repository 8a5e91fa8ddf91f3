/*
 * Exposes TypePetMap rows to Lua through SLua. reg builds a Lua type table in which each field
 * (id, name, pet_id1 to pet_id3, and three property/value/is_percent groups) maps to a static
 * getter and setter, plus a Key method and a constructor. Every callback reads the target object
 * from the Lua stack with checkSelf and touches one field or call. It then pushes true, followed
 * by any result, and returns how many values it pushed. Exceptions are caught and turned into a
 * reply by error, so failures reach Lua as values. reg must run on a Lua state before scripts use
 * TypePetMap there.
 */
using System;
using SLua;
using LuaInterface;
//typepetmap.lua table define filed:
//  int id;
//  string name;
//  int pet_id1;
//  int pet_id2;
//  int pet_id3;
//  int property1;
//  int value1;
//  int is_percent1;
//  int property2;
//  int value2;
//  int is_percent2;
//  int property3;
//  int value3;
//  int is_percent3;
// ** 仅导出数据 **
public class Lua_TypePetMap:LuaObject
{
    /// <summary>
    /// Empty instance constructor; every callback and reg are static, so nothing here needs an
    /// instance of this wrapper.
    /// </summary>
    public Lua_TypePetMap()
    {
        
    }
    // 构造函数
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        // MonoPInvokeCallback lets this static method be handed to native Lua as a function
        // pointer under ahead-of-time compilation, and the try block keeps exceptions from
        // escaping into that native caller.
        try
        {
            // Runs when Lua calls the type itself, as in TypePetMap(), and builds a fresh row with
            // the parameterless constructor; any arguments passed from Lua are not read.
            TypePetMap self = new TypePetMap();
            pushValue(l, true);
            pushValue(l, self);
            // Two values are pushed, the success flag true and then the new object, and the return
            // count tells Lua how many stack slots to take as results.
            return 2;
        }
        catch (Exception e)
        {
            // error reports e to the Lua side, and its return value becomes this callback's result
            // count in place of the success reply.
            return error(l, e);
        }
    }

    // 唯一索引 For LUA
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Key(IntPtr l)
    {
        try
        {
            // checkSelf takes the object at stack index 1, the receiver of a colon call such as
            // row:Key(); a receiver of another type ends in the catch below.
            TypePetMap self = (TypePetMap)checkSelf(l);
            // Key is computed by TypePetMap itself; whatever it returns is pushed unchanged after
            // the success flag.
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

    // id 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            // Each getter has the same shape: read one field from the receiver, push true then the
            // value, and return 2; a row whose id is 7, read as row.id, leaves true and 7 on the
            // stack.
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // id 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            // Setters find the receiver at index 1 and the new value at index 2, as in row.id = 7.
            TypePetMap self = (TypePetMap)checkSelf(l);
            // checkType converts the Lua value at index 2 to the declared type of id and writes it
            // into self.id through out; a value it cannot convert throws and the catch reports it.
            checkType(l, 2, out self.id);
            pushValue(l, true);
            // Only the success flag is pushed, so each setter returns 1 and gives Lua no value
            // back.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // name 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            // The pushValue overload that runs is fixed at compile time by the declared type of
            // name, so no runtime type test happens in this getter.
            pushValue(l, self.name);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // name 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.name);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // pet_id1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pet_id1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pet_id1);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // pet_id1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pet_id1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.pet_id1);
            // pet_id1, pet_id2 and pet_id3 are written by separate setters; setting one leaves the
            // other two as they were.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // pet_id2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pet_id2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pet_id2);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // pet_id2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pet_id2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.pet_id2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // pet_id3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pet_id3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pet_id3);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // pet_id3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pet_id3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.pet_id3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // property1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_property1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.property1);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // property1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_property1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.property1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // value1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_value1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.value1);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // value1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_value1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.value1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // is_percent1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_is_percent1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.is_percent1);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // is_percent1 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_is_percent1(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.is_percent1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // property2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_property2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.property2);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // property2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_property2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.property2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // value2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_value2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.value2);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // value2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_value2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.value2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // is_percent2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_is_percent2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.is_percent2);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // is_percent2 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_is_percent2(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.is_percent2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // property3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_property3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.property3);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // property3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_property3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.property3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // value3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_value3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.value3);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // value3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_value3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            checkType(l, 2, out self.value3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // is_percent3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_is_percent3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.is_percent3);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    // is_percent3 缓存字段
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_is_percent3(IntPtr l)
    {
        try
        {
            TypePetMap self = (TypePetMap)checkSelf(l);
            // Lua code such as row.is_percent3 = 1 arrives here with 1 at index 2; after the write
            // only true is pushed and the callback returns 1.
            checkType(l, 2, out self.is_percent3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }


    // 导出类
    static public void reg(IntPtr l)
    {
        // getTypeTable opens the table for the name TypePetMap; every addMember call between it
        // and createTypeMetatable adds to that open table, so the order of these calls matters.
        getTypeTable(l, "TypePetMap");
        // Key is added as a method, reached from Lua as row:Key().
        addMember(l, Key);
        // Each field is added with its getter and setter, and the trailing true marks an instance
        // member, read on a row object rather than on the type table.
        addMember(l, "id", get_id, set_id, true);
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "pet_id1", get_pet_id1, set_pet_id1, true);
        addMember(l, "pet_id2", get_pet_id2, set_pet_id2, true);
        addMember(l, "pet_id3", get_pet_id3, set_pet_id3, true);
        addMember(l, "property1", get_property1, set_property1, true);
        addMember(l, "value1", get_value1, set_value1, true);
        addMember(l, "is_percent1", get_is_percent1, set_is_percent1, true);
        addMember(l, "property2", get_property2, set_property2, true);
        addMember(l, "value2", get_value2, set_value2, true);
        addMember(l, "is_percent2", get_is_percent2, set_is_percent2, true);
        addMember(l, "property3", get_property3, set_property3, true);
        addMember(l, "value3", get_value3, set_value3, true);
        addMember(l, "is_percent3", get_is_percent3, set_is_percent3, true);
        // createTypeMetatable finishes the type, tying constructor to calls on TypePetMap and
        // recording typeof(TypePetMap) so rows pushed from C# get this metatable.
        createTypeMetatable(l, constructor, typeof(TypePetMap));
    }
}
