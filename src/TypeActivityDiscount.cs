/*
 * Defines a discount row from the type_activity_discount csv and a singleton manager keyed by id.
 * GetItemAt returns every row of one award_type, found by a full scan of GetAllItem.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityDiscount
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityDiscount
{
    public int id;
    public int award_type;
    public string desc;
    public int moneyid;
    public int moneynum;
    public int discount;
    public int award;
    public int is_select;
    public int times;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityDiscountMgr : TableManager<int, TypeActivityDiscount>
{
    /// <summary>
    /// Set on the first read of It; after that every caller shares this manager.
    /// </summary>
    private static TypeActivityDiscountMgr sInstance = null;

    public static TypeActivityDiscountMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityDiscountMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityDiscount obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_discount");
    }

    public TypeActivityDiscount[] GetItemAt(int award_type)
    {
        TypeActivityDiscount[] ret = GetAllItem();
        List<TypeActivityDiscount> items = new List<TypeActivityDiscount>();
        // The result follows GetAllItem order; nothing is sorted by discount or times.
        foreach (TypeActivityDiscount item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        // No match gives null, not an empty array: for an award_type 9 with no rows, the caller
        // gets null.
        if (items.Count > 0)
        {
            TypeActivityDiscount[] re = new TypeActivityDiscount[items.Count];
            items.CopyTo(re);
            return re;
        }
        return null;
    }
}
