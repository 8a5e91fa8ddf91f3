/*
 * Exposes the TypePet table manager to Lua in the same way as the TypePetMap manager wrapper, but
 * with GetItemAt in place of GetData. Each callback takes the manager at stack index 1, calls the
 * like-named C# method, and pushes true followed by its result. It is a static getter.
 * TableManager<int,TypePet> is given as the base type in reg.
 */
using System;
using SLua;
using LuaInterface;
// 管理类
// ** 仅导出数据 **
public class Lua_TypePetMgr:LuaObject
{
    public Lua_TypePetMgr()
    {
        
    }
    // 构造函数
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            TypePetMgr self = new TypePetMgr();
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
            TypePetMgr self = (TypePetMgr)checkSelf(l);
            TypePet p0;
            // The argument to MakeKey must convert to TypePet; the key itself is decided by the
            // manager's own MakeKey.
            checkType<TypePet>(l, 2, out p0);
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
            TypePetMgr self = (TypePetMgr)checkSelf(l);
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
            TypePetMgr self = (TypePetMgr)checkSelf(l);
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

    // 获取某行数据
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetItemAt(IntPtr l)
    {
        try
        {
            TypePetMgr self = (TypePetMgr)checkSelf(l);
            int p0;
            // The row index comes from Lua at index 2 as an int; a value checkType cannot read as
            // int throws and is reported by error.
            checkType(l, 2, out p0);
            // What an out-of-range index does is left to GetItemAt; this wrapper pushes whatever
            // it returns or reports whatever it throws.
            var ret = self.GetItemAt(p0);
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
            // It is read without checkSelf, so TypePetMgr.It needs no receiver.
            pushValue(l, TypePetMgr.It);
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
        getTypeTable(l, "TypePetMgr");
        addMember(l, MakeKey);
        addMember(l, indexRead);
        addMember(l, TablePath);
        addMember(l, GetItemAt);
        addMember(l, "It", get_It,null,false);
        // Only MakeKey, indexRead, TablePath and GetItemAt are added directly; the base type
        // passed last links this metatable to TableManager<int,TypePet>.
        createTypeMetatable(l, constructor, typeof(TypePetMgr),typeof(TableManager<int,TypePet>));
    }
}
