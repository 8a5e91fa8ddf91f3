/*
 * Defines a score reward row from the type_activity_group_score csv and a singleton manager keyed
 * by id. GetItemAt returns the rows of one award_type in table order, or null when there are none.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityGroupScore
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityGroupScore
{
    public int id;
    public int award_type;
    public int itemid;
    public int itemnum;
    /// <summary>
    /// need_score is carried through unchanged; nothing in this file checks a threshold.
    /// </summary>
    public int need_score;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityGroupScoreMgr : TableManager<int, TypeActivityGroupScore>
{
    private static TypeActivityGroupScoreMgr sInstance = null;

    public static TypeActivityGroupScoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityGroupScoreMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityGroupScore obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_group_score");
    }

    public TypeActivityGroupScore[] GetItemAt(int award_type)
    {
        TypeActivityGroupScore[] ret = GetAllItem();
        List<TypeActivityGroupScore> items = new List<TypeActivityGroupScore>();
        // Every call scans the full table, so the cost grows with table size, not with the number
        // of matches.
        foreach (TypeActivityGroupScore item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        if (items.Count > 0)
        {
            TypeActivityGroupScore[] re = new TypeActivityGroupScore[items.Count];
            items.CopyTo(re);
            return re;
        }
        // Reached only when the match list is empty.
        return null;
    }
}
