/*
 * Exposes TypeMaster to Lua scripts through SLua: a constructor, the Key method, and read/write
 * accessors for seventeen fields, all of which reg registers on the type table. Every callback
 * follows one stack protocol: it pushes true as a status flag, then any result, and returns how
 * many values it pushed. Any exception is caught and passed to error, whose return value becomes
 * the callback's result count. Instance callbacks find the TypeMaster in stack slot 1 through
 * checkSelf, and setters read the new value from slot 2. reg must run against a Lua state before
 * scripts can construct or index TypeMaster there.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
using Object = System.Object;
/// <summary>
/// Holds only static callbacks and reg; the empty instance constructor does no work of its own.
/// </summary>
public class Lua_TypeMaster : LuaObject {
    public Lua_TypeMaster(){}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            TypeMaster o = new TypeMaster();
            // The status flag must be pushed before the object because Lua reads the values in
            // push order: first true, then the new instance, giving the count of 2.
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            // Any exception thrown while building the object ends up here instead of escaping into
            // the native Lua call.
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Key(IntPtr l) {
        try {
            // Slot 1 is the receiver. If it holds something other than a TypeMaster, the cast
            // throws, and the catch block turns that into a Lua error.
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 o;
            // The Int32 returned by Key reaches Lua as the second return value. For example, a key
            // of 7 makes the call return true, 7.
            o=self.Key();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // The field is read when the getter runs, so Lua gets a snapshot; later C# changes are
            // not reflected in that returned number.
            pushValue(l,self.level);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // checkType converts slot 2 to Int32 before the field is touched. If the conversion
            // throws, the field keeps its old value.
            checkType(l,2,out v);
            self.level=v;
            pushValue(l,true);
            // A setter returns 1 because it pushes only the status flag and has no value to hand
            // back.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_strength_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Works exactly like get_level; only the field read differs.
            pushValue(l,self.equip_strength_level);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_strength_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // The field is assigned only after checkType succeeds on slot 2, so a bad argument
            // leaves equip_strength_level as it was.
            checkType(l,2,out v);
            self.equip_strength_level=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_strength_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes equip_strength_level_next after the status flag; the count of 2 covers both
            // values.
            pushValue(l,self.equip_strength_level_next);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_strength_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Slot 2 must convert to Int32; the value is stored without any range check.
            checkType(l,2,out v);
            self.equip_strength_level_next=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_strength_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // A string field: the value is passed to pushValue as it stands, and there is no null
            // check before the push.
            pushValue(l,self.equip_strength_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_strength_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // String setters read slot 2 through the System.String overload of checkType instead
            // of the Int32 one.
            checkType(l,2,out v);
            // The string is stored as given, with no trimming or validation.
            self.equip_strength_propertys=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_strength_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Returns the current equip_strength_desc string behind the true flag.
            pushValue(l,self.equip_strength_desc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_strength_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // Same string path as set_equip_strength_propertys, but the value goes into
            // equip_strength_desc.
            checkType(l,2,out v);
            self.equip_strength_desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_refine_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // The equip_refine fields mirror the equip_strength group: two Int32 levels followed
            // by two strings.
            pushValue(l,self.equip_refine_level);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_refine_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Int32 conversion from slot 2; a failure reaches the catch block before any
            // assignment happens.
            checkType(l,2,out v);
            self.equip_refine_level=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_refine_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes equip_refine_level_next as the second return value.
            pushValue(l,self.equip_refine_level_next);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_refine_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Stores the converted Int32 in equip_refine_level_next only if the conversion
            // succeeded.
            checkType(l,2,out v);
            self.equip_refine_level_next=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_refine_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Passes equip_refine_propertys to pushValue as it stands.
            pushValue(l,self.equip_refine_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_refine_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // String read from slot 2 for equip_refine_propertys.
            checkType(l,2,out v);
            self.equip_refine_propertys=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_equip_refine_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes equip_refine_desc after the status flag.
            pushValue(l,self.equip_refine_desc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_equip_refine_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // Stores the slot 2 string in equip_refine_desc.
            checkType(l,2,out v);
            self.equip_refine_desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_strength_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // The gem_strength and gem_refine accessors follow the same two-int, two-string
            // pattern as the equipment groups.
            pushValue(l,self.gem_strength_level);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_strength_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Int32 from slot 2 goes into gem_strength_level.
            checkType(l,2,out v);
            self.gem_strength_level=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_strength_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes gem_strength_level_next behind the true flag.
            pushValue(l,self.gem_strength_level_next);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_strength_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Int32 from slot 2 goes into gem_strength_level_next.
            checkType(l,2,out v);
            self.gem_strength_level_next=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_strength_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes the gem_strength_propertys string.
            pushValue(l,self.gem_strength_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_strength_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // String from slot 2 goes into gem_strength_propertys.
            checkType(l,2,out v);
            self.gem_strength_propertys=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_strength_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes the gem_strength_desc string.
            pushValue(l,self.gem_strength_desc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_strength_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // String from slot 2 goes into gem_strength_desc.
            checkType(l,2,out v);
            self.gem_strength_desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_refine_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes gem_refine_level.
            pushValue(l,self.gem_refine_level);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_refine_level(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Int32 from slot 2 goes into gem_refine_level.
            checkType(l,2,out v);
            self.gem_refine_level=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_refine_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes gem_refine_level_next.
            pushValue(l,self.gem_refine_level_next);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_refine_level_next(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.Int32 v;
            // Int32 from slot 2 goes into gem_refine_level_next.
            checkType(l,2,out v);
            self.gem_refine_level_next=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_refine_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes gem_refine_propertys.
            pushValue(l,self.gem_refine_propertys);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_refine_propertys(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // String from slot 2 goes into gem_refine_propertys.
            checkType(l,2,out v);
            self.gem_refine_propertys=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gem_refine_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            pushValue(l,true);
            // Pushes gem_refine_desc.
            pushValue(l,self.gem_refine_desc);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gem_refine_desc(IntPtr l) {
        try {
            TypeMaster self = (TypeMaster)checkSelf(l);
            System.String v;
            // String from slot 2 goes into gem_refine_desc.
            checkType(l,2,out v);
            self.gem_refine_desc=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Builds the Lua-side TypeMaster type in three steps: open the type table, add the members,
    /// then create the metatable.
    /// </summary>
    public static void reg(IntPtr l) {
        // Opens the table named "TypeMaster"; every addMember call that follows writes into it, so
        // this call has to come first.
        getTypeTable(l,"TypeMaster");
        // Registers Key under the name of the method itself, since no explicit name is given.
        addMember(l,Key);
        // Pairs the Lua field name with its getter and setter; the true argument registers it as
        // an instance member, reached through an object rather than the type.
        addMember(l,"level",get_level,set_level,true);
        addMember(l,"equip_strength_level",get_equip_strength_level,set_equip_strength_level,true);
        addMember(l,"equip_strength_level_next",get_equip_strength_level_next,set_equip_strength_level_next,true);
        addMember(l,"equip_strength_propertys",get_equip_strength_propertys,set_equip_strength_propertys,true);
        addMember(l,"equip_strength_desc",get_equip_strength_desc,set_equip_strength_desc,true);
        addMember(l,"equip_refine_level",get_equip_refine_level,set_equip_refine_level,true);
        addMember(l,"equip_refine_level_next",get_equip_refine_level_next,set_equip_refine_level_next,true);
        addMember(l,"equip_refine_propertys",get_equip_refine_propertys,set_equip_refine_propertys,true);
        addMember(l,"equip_refine_desc",get_equip_refine_desc,set_equip_refine_desc,true);
        addMember(l,"gem_strength_level",get_gem_strength_level,set_gem_strength_level,true);
        addMember(l,"gem_strength_level_next",get_gem_strength_level_next,set_gem_strength_level_next,true);
        addMember(l,"gem_strength_propertys",get_gem_strength_propertys,set_gem_strength_propertys,true);
        addMember(l,"gem_strength_desc",get_gem_strength_desc,set_gem_strength_desc,true);
        addMember(l,"gem_refine_level",get_gem_refine_level,set_gem_refine_level,true);
        addMember(l,"gem_refine_level_next",get_gem_refine_level_next,set_gem_refine_level_next,true);
        addMember(l,"gem_refine_propertys",get_gem_refine_propertys,set_gem_refine_propertys,true);
        addMember(l,"gem_refine_desc",get_gem_refine_desc,set_gem_refine_desc,true);
        // Creates the metatable last, tying the constructor callback and the TypeMaster type to
        // the members just added; no base type is given here.
        createTypeMetatable(l,constructor, typeof(TypeMaster));
    }
}
