/*
 * Defines a week award row from the type_activity_week_award csv and a singleton manager keyed by
 * id. GetItemAt returns every row of one award_type, found by scanning the full table, or null if
 * none match.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityWeekAward
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityweekAward
{
    public int id;
    public int award_type;
    public int award;
    public int is_select;
    /// <summary>
    /// login_day and recharge are stored as read; nothing in this file checks them as conditions.
    /// </summary>
    public int login_day;
    public int recharge;
    public string desc;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityweekAwardMgr : TableManager<int, TypeActivityweekAward>
{
    private static TypeActivityweekAwardMgr sInstance = null;

    public static TypeActivityweekAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityweekAwardMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityweekAward obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_week_award");
    }

    public TypeActivityweekAward[] GetItemAt(int award_type)
    {
        TypeActivityweekAward[] ret = GetAllItem();
        List<TypeActivityweekAward> items = new List<TypeActivityweekAward>();
        // For award_type 5 and rows 5, 8, 5, the result holds the first and third rows.
        foreach (TypeActivityweekAward item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        // Null, not an empty array, signals that nothing matched.
        if (items.Count > 0)
        {
            TypeActivityweekAward[] re = new TypeActivityweekAward[items.Count];
            items.CopyTo(re);
            return re;
        }
        return null;
    }
}
