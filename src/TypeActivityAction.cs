/*
 * Defines a row from the type_activity_action csv and a singleton manager that, unlike the other
 * tables here, keys rows by award_type rather than by an id column.
 */
using System.Reflection;

// ActivityAction
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityAction
{
    public int award_type;
    public string time1;
    public string time2;
    public string time3;
    public string time4;
    public int action_id;
    public int action_num;
    public int money_id;
    public int money_num;
    public int award_pro;
    /// <summary>
    /// award_type is the key, so rows that share an award_type map to one key in the base table.
    /// </summary>
    public int Key()
    {
        return award_type;
    }
}

public class TypeActivityActionMgr : TableManager<int, TypeActivityAction>
{
    private static TypeActivityActionMgr sInstance = null;

    public static TypeActivityActionMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityActionMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityAction obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_action");
    }

    /// <summary>
    /// Looks up by award_type, the same value MakeKey derived from each row.
    /// </summary>
    public TypeActivityAction GetItemAt(int award_type)
    {
        TypeActivityAction ret = GetItem(award_type);
        return ret;
    }
}
