/*
 * Defines a hunt map row read from the type_activity_hunt_map csv and a singleton manager keyed by
 * id that returns the full table from GetData.
 */
using System.Reflection;

// ActivityHuntMap
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityHuntMap
{
    public int id;
    public int award_type;
    public int type;
    public int award;
    public string icon;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityHuntMapMgr : TableManager<int, TypeActivityHuntMap>
{
    /// <summary>
    /// Built on the first use of It and reused after that.
    /// </summary>
    private static TypeActivityHuntMapMgr sInstance = null;

    public static TypeActivityHuntMapMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityHuntMapMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityHuntMap obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_hunt_map");
    }

    /// <summary>
    /// award_type is not filtered here, so every row comes back.
    /// </summary>
    public TypeActivityHuntMap[] GetData()
    {
        TypeActivityHuntMap[] ret = GetAllItem() ;
        return ret ;
    }
}
