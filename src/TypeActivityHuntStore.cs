/*
 * Defines a hunt store row from the type_activity_hunt_store csv and a singleton manager keyed by
 * id whose GetData returns all rows.
 */
using System.Reflection;

// ActivityHuntStore
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityHuntStore
{
    public int id;
    public int award_type;
    public int itemid;
    public int itemnum;
    public int moneyid;
    public int moneynum;
    public int score;
    /// <summary>
    /// weight, score and discount are stored as given; nothing in this file selects rows by weight.
    /// </summary>
    public int weight;
    public int discount;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityHuntStoreMgr : TableManager<int, TypeActivityHuntStore>
{
    private static TypeActivityHuntStoreMgr sInstance = null;

    public static TypeActivityHuntStoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityHuntStoreMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityHuntStore obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_hunt_store");
    }

    /// <summary>
    /// Hands back the GetAllItem result with no filter on award_type.
    /// </summary>
    public TypeActivityHuntStore[] GetData()
    {
        TypeActivityHuntStore[] ret = GetAllItem() ;
        return ret ;
    }
}
