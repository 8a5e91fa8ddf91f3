/*
 * Defines a card row from the type_activity_card csv and a singleton manager keyed by id whose
 * GetData hands back the full table.
 */
using System.Reflection;

// ActivityCard
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityCard
{
    public int id;
    public int type;
    public string icon;
    public string desc;
    public int point_buy;
    public int point_sell;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityCardMgr : TableManager<int, TypeActivityCard>
{
    /// <summary>
    /// Created on first access through It and kept for later calls.
    /// </summary>
    private static TypeActivityCardMgr sInstance = null;

    public static TypeActivityCardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityCardMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityCard obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_card");
    }

    /// <summary>
    /// Returns the GetAllItem result directly, in whatever order the base table gives.
    /// </summary>
    public TypeActivityCard[] GetData()
    {
        TypeActivityCard[] ret = GetAllItem() ;
        return ret ;
    }
}
