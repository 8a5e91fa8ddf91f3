/*
 * Defines a card exchange row from the type_activity_card_exchange csv and a singleton manager
 * keyed by id that exposes the whole table through GetData.
 */
using System.Reflection;

// ActivityCardExchange
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityCardExchange
{
    public int id;
    public int award_type;
    /// <summary>
    /// item and need_card are kept as raw strings; nothing in this file parses them.
    /// </summary>
    public string item;
    public string need_card;
    public int daily_times;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityCardExchangeMgr : TableManager<int, TypeActivityCardExchange>
{
    private static TypeActivityCardExchangeMgr sInstance = null;

    public static TypeActivityCardExchangeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityCardExchangeMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityCardExchange obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_card_exchange");
    }

    /// <summary>
    /// There is no filter by award_type here, so a caller that wants one award_type has to filter
    /// the array itself.
    /// </summary>
    public TypeActivityCardExchange[] GetData()
    {
        TypeActivityCardExchange[] ret = GetAllItem() ;
        return ret ;
    }
}
