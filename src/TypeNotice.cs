/*
 * Holds rows of the type_notice table, each keyed by its id with a title and three table strings.
 * A lazily created singleton manager hands out one row by id or the whole row array, both through
 * the TableManager base.
 */
using UnityEngine;

public class TypeNotice  
{
    public int id;
    public string title;
	public string table1;
    public string table2;
    public string table3;

    public int Key()
    {
		return id;
    }
}

public class TypeNoticeMgr : TableManager<int, TypeNotice>
{
    private static TypeNoticeMgr sInstance = null;
    public static TypeNoticeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeNoticeMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeNotice obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_notice"); }

    /// <summary>
    /// Delegates straight to GetItem, so an unknown id yields whatever the base lookup gives back.
    /// </summary>
    public TypeNotice GetItemAt(int id)
    {
        return this.GetItem(id);
    }

    public TypeNotice[] GetItems()
    {
        TypeNotice[] allItems = this.GetAllItem();
        return allItems;
    }

}
