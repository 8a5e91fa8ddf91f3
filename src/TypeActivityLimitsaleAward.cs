/*
 * Defines a reward row from the type_activity_limitsale_award csv and a singleton manager keyed by
 * id whose GetData returns every row.
 */
using System.Reflection;

// ActivityLimitsaleAward
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityLimitsaleAward
{
    public int id;
    public int award;
    /// <summary>
    /// This row has no award_type column, so the table cannot be split by award type.
    /// </summary>
    public int need_num;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityLimitsaleAwardMgr : TableManager<int, TypeActivityLimitsaleAward>
{
    private static TypeActivityLimitsaleAwardMgr sInstance = null;

    public static TypeActivityLimitsaleAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityLimitsaleAwardMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityLimitsaleAward obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_limitsale_award");
    }

    /// <summary>
    /// Returns the full table; nothing filters on need_num.
    /// </summary>
    public TypeActivityLimitsaleAward[] GetData()
    {
        TypeActivityLimitsaleAward[] ret = GetAllItem() ;
        return ret ;
    }
}
