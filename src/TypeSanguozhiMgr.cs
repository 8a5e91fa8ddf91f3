/*
 * Maps type_sanguozhi rows keyed by id, each with an index, description, attribute id and value,
 * and a cost type and number. The singleton manager hands out only the full row array.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeSanguozhi
{
    public int id;
    public int index;
    public string desc;
    public int type;
    public int attrid;
    public int value;
    public int costtype;
    public int costnum;
    public int Key()
    {
        return id;
    }

}

public class TypeSanguozhiMgr : TableManager<int, TypeSanguozhi>
{
    private static TypeSanguozhiMgr sInstance = null;
    public static TypeSanguozhiMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSanguozhiMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeSanguozhi obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_sanguozhi"); }

    /// <summary>
    /// Returns GetAllItem unchanged; ordering by the index field is not done here.
    /// </summary>
    public TypeSanguozhi[] GetData()
    {
        TypeSanguozhi[] allItems = this.GetAllItem();
        return allItems;
    }
}
