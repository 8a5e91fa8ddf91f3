/*
 * Defines a goods row from the type_activity_beach_goods csv and a singleton manager keyed by id.
 * Its GetItemAt scans every row instead of using the keyed lookup.
 */
using System.Reflection;

// ActivityBeachGoods
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityBeachGoods
{
    public int id;
    public int award_type;
    public int itemid;
    public int itemnum;
    public int weight;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityBeachGoodsMgr : TableManager<int, TypeActivityBeachGoods>
{
    private static TypeActivityBeachGoodsMgr sInstance = null;

    public static TypeActivityBeachGoodsMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityBeachGoodsMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityBeachGoods obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_beach_goods");
    }

    // 根据id获取物品
    public TypeActivityBeachGoods GetItemAt(int id)
    {
        // The scan is linear and the loop does not stop at the first hit, so when ids repeat the
        // last matching row wins.
        TypeActivityBeachGoods[] ret = GetAllItem();
        TypeActivityBeachGoods re = null;
        foreach (TypeActivityBeachGoods item in ret)
        {
            if (item.id == id)
            {
                re = item;
            }
        }
        // Null when no row has the given id.
        return re;
    }

}
