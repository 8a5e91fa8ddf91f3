/*
 * Defines an activity type row from the type_activity_type csv and a singleton manager keyed by id
 * that looks up one row.
 */
using System.Reflection;

// ActivityType
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityType
{
    public int id;
    public string name;
    public int gotos;
    public int iconID;
    public string desc;
    /// <summary>
    /// desc and excl are separate string columns, and neither is parsed here.
    /// </summary>
    public string excl;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityTypeMgr : TableManager<int, TypeActivityType>
{
    private static TypeActivityTypeMgr sInstance = null;

    public static TypeActivityTypeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityTypeMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityType obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_type");
    }

    /// <summary>
    /// Wraps GetItem with no extra check, so the result for an absent id depends on GetItem.
    /// </summary>
    public TypeActivityType GetItemAt(int id)
    {
        TypeActivityType ret = GetItem(id);
        return ret;
    }
}
