/*
 * Defines a group purchase row from the type_activity_group_purchase csv and a singleton manager
 * keyed by id. GetItemAt narrows the table to rows that match both an award_type and an item_id.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityGroupPurchase
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityGroupPurchase
{
    public int id;
    public int award_type;
    public int item_id;
    public int item_num;
    public int discount;
    public int need_num;
    public int money_num;
    public int use_max;
    public int buy_times;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityGroupPurchaseMgr : TableManager<int, TypeActivityGroupPurchase>
{
    /// <summary>
    /// Created on the first access to It.
    /// </summary>
    private static TypeActivityGroupPurchaseMgr sInstance = null;

    public static TypeActivityGroupPurchaseMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityGroupPurchaseMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityGroupPurchase obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_group_purchase");
    }

    /// <summary>
    /// Both columns must match: with award_type 2 and item_id 100, a row with award_type 2 and
    /// item_id 101 is skipped.
    /// </summary>
    public TypeActivityGroupPurchase[] GetItemAt(int award_type,int item_id)
    {
        TypeActivityGroupPurchase[] ret = GetAllItem();
        List<TypeActivityGroupPurchase> items = new List<TypeActivityGroupPurchase>();
        foreach (TypeActivityGroupPurchase item in ret)
        {
            if (item.award_type == award_type && item.item_id == item_id)
            {
                items.Add(item);
            }
        }

        if (items.Count > 0)
        {
            // The list is copied into an array of exact size, so the result length equals the
            // match count.
            TypeActivityGroupPurchase[] re = new TypeActivityGroupPurchase[items.Count];
            items.CopyTo(re);
            return re;
        }
        // Null when no row matches both values.
        return null;
    }
}
