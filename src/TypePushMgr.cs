/*
 * Maps type_push rows, each with a name, description, time string and loop value, keyed by id. The
 * singleton manager serves either one row by id or all rows at once.
 */
using UnityEngine;

public class TypePush  
{
    public int id;
    public string name;
	public string desc;
	public string time;
	public int loop;

    public int Key()
    {
		return id;
    }
}

public class TypePushMgr : TableManager<int, TypePush>
{
    private static TypePushMgr sInstance = null;
    public static TypePushMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePushMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypePush obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_push"); }

    /// <summary>
    /// Uses the key lookup, so id must be the row's id field.
    /// </summary>
    public TypePush GetItemAt(int id)
    {
        return this.GetItem(id);
    }

    /// <summary>
    /// Returns GetAllItem as is, with no sorting or filtering.
    /// </summary>
    public TypePush[] GetItems()
    {
        TypePush[] allItems = this.GetAllItem();
        return allItems;
    }

}
