/*
 * Defines a row from the type_activity_limitdaily csv and a singleton manager keyed by id.
 * GetItemAt returns the rows that belong to one award_type, scanning the full table on each call.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityLimitdaily
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityLimitdaily
{
    public int id;
    public int award_type;
    public int award;
    public int is_select;
    /// <summary>
    /// gotos and task_type are plain ints that this file passes on untouched.
    /// </summary>
    public int gotos;
    public int task_type;
    public int count;
    public string desc;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityLimitdailyMgr : TableManager<int, TypeActivityLimitdaily>
{
    private static TypeActivityLimitdailyMgr sInstance = null;

    public static TypeActivityLimitdailyMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityLimitdailyMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityLimitdaily obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_limitdaily");
    }

    public TypeActivityLimitdaily[] GetItemAt(int award_type)
    {
        TypeActivityLimitdaily[] ret = GetAllItem();
        List<TypeActivityLimitdaily> items = new List<TypeActivityLimitdaily>();
        // Matches keep GetAllItem order: with award_type 1 and rows 1, 2, 1, the result has length
        // 2.
        foreach (TypeActivityLimitdaily item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        // Returns null when nothing matches, so a missing award_type must be null-checked.
        if (items.Count > 0)
        {
            TypeActivityLimitdaily[] re = new TypeActivityLimitdaily[items.Count];
            items.CopyTo(re);
            return re;
        }
        return null;
    }

}
