/*
 * Defines a level gift row from the type_activity_level_gift csv and a singleton manager keyed by
 * id. GetItemAt scans every row, collects those of one award_type, and returns null when none
 * match.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityLevelGift
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityLevelGift
{
    public int id;
    public int award_type;
    public string desc;
    /// <summary>
    /// level is a string column, unlike the int fields around it, and nothing here parses it.
    /// </summary>
    public string level;
    public string icon;
    public int award_id;
    public int money_id;
    public int money_num;
    public int buy_times;
    public int dead_line;
    public int goto_id;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityLevelGiftMgr : TableManager<int, TypeActivityLevelGift>
{
    private static TypeActivityLevelGiftMgr sInstance = null;

    public static TypeActivityLevelGiftMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityLevelGiftMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityLevelGift obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_level_gift");
    }

    public TypeActivityLevelGift[] GetItemAt(int award_type)
    {
        TypeActivityLevelGift[] ret = GetAllItem();
        List<TypeActivityLevelGift> items = new List<TypeActivityLevelGift>();
        // Each row is tested once: for award_type 4 and rows 4, 1, 4, 4, the result holds three
        // rows in that order.
        foreach (TypeActivityLevelGift item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        // Callers get null, not an empty array, when the award_type has no rows.
        if (items.Count > 0)
        {
            TypeActivityLevelGift[] re = new TypeActivityLevelGift[items.Count];
            items.CopyTo(re);
            return re;
        }
        return null;
    }
}
