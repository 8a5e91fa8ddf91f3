/*
 * Defines a hunt turn reward row from the type_activity_hunt_turn csv and a singleton manager
 * keyed by id; GetData exposes the whole table.
 */
using System.Reflection;

// ActivityHuntTurn
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityHuntTurn
{
    public int id;
    public int award_type;
    public int need_turn;
    public int award;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityHuntTurnMgr : TableManager<int, TypeActivityHuntTurn>
{
    /// <summary>
    /// Assigned the first time It is read.
    /// </summary>
    private static TypeActivityHuntTurnMgr sInstance = null;

    public static TypeActivityHuntTurnMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityHuntTurnMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityHuntTurn obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_hunt_turn");
    }

    /// <summary>
    /// Rows are not sorted by need_turn here; the order is whatever GetAllItem returns.
    /// </summary>
    public TypeActivityHuntTurn[] GetData()
    {
        TypeActivityHuntTurn[] ret = GetAllItem() ;
        return ret ;
    }
}
