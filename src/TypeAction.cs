/*
 * Defines an action row from the type_action csv and a singleton manager keyed by id that hands
 * out the whole table.
 */
using System.Reflection;

// Action
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeAction
{
    public int id;
    public string name;
    public int unittime;
    public int max;
    public string icon;
    public int Key()
    {
        return id;
    }
}

public class TypeActionMgr : TableManager<int, TypeAction>
{
    /// <summary>
    /// Set on the first read of It; later reads return the same manager.
    /// </summary>
    private static TypeActionMgr sInstance = null;

    public static TypeActionMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActionMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeAction obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_action");
    }

    /// <summary>
    /// Returns whatever GetAllItem yields, with no filtering or sorting.
    /// </summary>
    public TypeAction[] GetItemData()
    {

        TypeAction[] items = GetAllItem();
        return items;
    }
}
