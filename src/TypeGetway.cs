/*
 * Defines the type_getway rows and their manager. Each row is keyed by id and looked up one at a
 * time through GetItemAt on the shared instance.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGetway
{
    public int id;
    public string desc;
    /// <summary>
    /// goto_id is kept as a string, unlike the int id keys used in these tables; no conversion is
    /// done here.
    /// </summary>
    public string goto_id;
    public TypeGetway() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGetwayMgr : TableManager<int, TypeGetway>
{
    public TypeGetwayMgr() { }
    private static TypeGetwayMgr sInstance = null;
    public static TypeGetwayMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGetwayMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGetway obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_getway");
    }

    /// <summary>
    /// Returns the base lookup's result for the id unchanged.
    /// </summary>
    public TypeGetway GetItemAt(int id)
    {
        TypeGetway result = GetItem(id);
        return result;
    }
}
