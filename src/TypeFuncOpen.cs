/*
 * Describes the rows of the type_func_open table and a singleton manager that indexes them by
 * func_id, so a single function's row is fetched with GetItemAt.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeFuncOpen
{
    public int func_id;
    public string name;
    public int level;
    public int viplevel;
    public int logic;
    public string desc;
    public int type;
    public TypeFuncOpen() { }

    /// <summary>
    /// The manager's MakeKey calls this, so func_id is the lookup key; two rows with the same
    /// func_id produce the same key.
    /// </summary>
    public int Key()
    {
        return func_id;
    }
} 


public class TypeFuncOpenMgr : TableManager<int, TypeFuncOpen>
{
    public TypeFuncOpenMgr() { }
    private static TypeFuncOpenMgr sInstance = null;
    /// <summary>
    /// Creates the manager the first time It is read and returns that same instance on later reads.
    /// </summary>
    public static TypeFuncOpenMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeFuncOpenMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeFuncOpen obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_func_open");
    }

    public TypeFuncOpen GetItemAt(int func_id)
    {
        TypeFuncOpen result = GetItem(func_id);
        return result;
    }
}
