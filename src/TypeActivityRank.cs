/*
 * Defines a rank reward row from the type_activity_rank csv and a singleton manager keyed by id.
 * GetItemAt selects rows by activity_type, not award_type, logs the match count through Unity's
 * Debug.Log, and returns the matches or null.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// ActivityRank
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityRank
{
    public int id;
    public int activity_type;
    public int award_type;
    /// <summary>
    /// rank_min and rank_max are stored as read; no rank is checked against them here.
    /// </summary>
    public int rank_min;
    public int rank_max;
    public int today_normal_award;
    public int today_elite_award;
    public int total_normal_award;
    public int total_elite_award;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityRankMgr : TableManager<int, TypeActivityRank>
{
    private static TypeActivityRankMgr sInstance = null;

    public static TypeActivityRankMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityRankMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityRank obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_rank");
    }

    /// <summary>
    /// For activity_type 2 and rows 2, 3, 2, this logs 2 and returns those two rows in table order.
    /// </summary>
    public TypeActivityRank[] GetItemAt(int activity_type)
    {
        TypeActivityRank[] ret = GetAllItem();
        List<TypeActivityRank> items = new List<TypeActivityRank>();
        foreach (TypeActivityRank item in ret)
        {
            if (item.activity_type == activity_type)
            {
                items.Add(item);
            }
        }
        // Logs on every call, including a count of zero just before null is returned.
        Debug.Log(items.Count);
        if (items.Count > 0)
        {
            TypeActivityRank[] re = new TypeActivityRank[items.Count];
            items.CopyTo(re);
            return re;
        }
        return null;
    }
}
