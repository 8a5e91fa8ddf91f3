/*
 * Exposes the TypePetMap table manager to Lua with the same SLua callback shape. Each method takes
 * the manager from stack index 1, forwards to the like-named C# method, and pushes true plus its
 * result. reg registers four instance methods and a static It property. It also names
 * TableManager<int,TypePetMap> as the base type in the metatable.
 */
using System;
using SLua;
using LuaInterface;
// 管理类
// ** 仅导出数据 **
public class Lua_TypePetMapMgr:LuaObject
{
    public Lua_TypePetMapMgr()
    {
        
    }
    // 构造函数
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            TypePetMapMgr self = new TypePetMapMgr();
            pushValue(l, true);
            pushValue(l, self);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // 创建唯一索引
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MakeKey(IntPtr l)
    {
        try
        {
            TypePetMapMgr self = (TypePetMapMgr)checkSelf(l);
            TypePetMap p0;
            // MakeKey expects a TypePetMap row at index 2; an argument checkType cannot read as
            // one throws and is reported by the catch.
            checkType<TypePetMap>(l, 2, out p0);
            var ret = self.MakeKey(p0);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // 加载项
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int indexRead(IntPtr l)
    {
        try
        {
            TypePetMapMgr self = (TypePetMapMgr)checkSelf(l);
            // indexRead, TablePath and GetData take nothing beyond the receiver, so any extra Lua
            // arguments are not read.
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

    // 原始表路径
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int TablePath(IntPtr l)
    {
        try
        {
            TypePetMapMgr self = (TypePetMapMgr)checkSelf(l);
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

    // 获取原始数据
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetData(IntPtr l)
    {
        try
        {
            TypePetMapMgr self = (TypePetMapMgr)checkSelf(l);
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

    // static It get property
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_It(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // It is static, so no receiver is read and this getter works when called on the type
            // table itself.
            pushValue(l, TypePetMapMgr.It);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    // 导出类
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "TypePetMapMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetData);
        // The null setter and false make It a static member with only a getter registered, so Lua
        // can read TypePetMapMgr.It but has no setter for it.
        addMember(l, "It", get_It,null,false);
        createTypeMetatable(l, constructor, typeof(TypePetMapMgr),typeof(TableManager<int,TypePetMap>));
    }
}
