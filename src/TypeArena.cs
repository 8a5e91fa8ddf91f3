/*
 * Defines an arena row from the type_arena csv and a singleton manager keyed by id whose GetData
 * returns all rows.
 */
using System.Reflection;

// Arena
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeArena
{
    public int copy_id;
    public int victory_money_id;
    public int victory_money_num;
    public int fail_money_id;
    public int fail_money_num;
    public int daily_award_need_rank;
    /// <summary>
    /// id is the last field declared, yet it is still the key that Key returns.
    /// </summary>
    public int id;
    public int Key()
    {
        return id;
    }
}

public class TypeArenaMgr : TableManager<int, TypeArena>
{
    private static TypeArenaMgr sInstance = null;

    public static TypeArenaMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeArenaMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeArena obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_arena");
    }

    /// <summary>
    /// Returns the GetAllItem output directly, with nothing filtered or reordered.
    /// </summary>
    public TypeArena[] GetData()
    {
        TypeArena[] ret = GetAllItem() ;
        return ret ;
    }
}
