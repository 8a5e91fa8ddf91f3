/*
 * Defines a competition reward row from the type_activity_competition csv and a singleton manager
 * keyed by id. GetItemAt gathers the rows of one award_type by scanning the full table, so each
 * call walks every row.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityCompetition
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityCompetition
{
    public int id;
    public int award_type;
    public string desc;
    public int rank_min;
    public int rank_max;
    public int award;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityCompetitionMgr : TableManager<int, TypeActivityCompetition>
{
    private static TypeActivityCompetitionMgr sInstance = null;

    public static TypeActivityCompetitionMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityCompetitionMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityCompetition obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_competition");
    }

    public TypeActivityCompetition[] GetItemAt(int award_type)
    {
        TypeActivityCompetition[] ret = GetAllItem();
        // Matches are collected in GetAllItem order: for rows with award_type 3, 5, 3 and an
        // argument of 3, the result holds the first and third rows.
        List<TypeActivityCompetition> items = new List<TypeActivityCompetition>();
        foreach (TypeActivityCompetition item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        // No match returns null rather than a zero-length array, so callers must check for null.
        if (items.Count > 0)
        {
            TypeActivityCompetition[] re = new TypeActivityCompetition[items.Count];
            items.CopyTo(re);
            return re;
        }
        return null;
    }
}
