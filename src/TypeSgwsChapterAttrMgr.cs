/*
 * Maps type_sgws_chapter_attr rows into TypeSgwsChaperAttr, each holding an attribute id and
 * value, a star cost, an icon and a description. Rows are keyed by id, and the singleton manager
 * serves them all at once or one at a time.
 */
using UnityEngine;

public class TypeSgwsChaperAttr
{
    public int attrid;
    public int value;
    public int coststar;
    public string icon;
    public string desc;

    /// <summary>
    /// Declared after the other fields but still the key that Key() returns.
    /// </summary>
    public int id;
    public int Key()
    {
        return id;
    }
}

public class TypeSgwsChaperAttrMgr : TableManager<int, TypeSgwsChaperAttr>
{
    private static TypeSgwsChaperAttrMgr sInstance = null;
    public static TypeSgwsChaperAttrMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSgwsChaperAttrMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeSgwsChaperAttr obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_sgws_chapter_attr"); }

    /// <summary>
    /// Returns GetAllItem unchanged, in the base's order.
    /// </summary>
    public TypeSgwsChaperAttr[] GetItemData()
    {
        return this.GetAllItem();
    }

    /// <summary>
    /// The lookup goes by key, which is id.
    /// </summary>
    public TypeSgwsChaperAttr GetItemAt(int id)
    {
        return this.GetItem(id);
    }
}
