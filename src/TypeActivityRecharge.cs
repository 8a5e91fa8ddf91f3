/*
 * Defines a recharge reward row from the type_activity_recharge csv and a singleton manager keyed
 * by id. GetItemAt returns the rows of one award_type in table order, or null when there are none.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityRecharge
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityRecharge
{
    public int id;
    public int award_type;
    public int type;
    /// <summary>
    /// recharge and times are kept as plain ints; no totals are compared in this file.
    /// </summary>
    public int recharge;
    public int award;
    public int times;
    public string desc;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityRechargeMgr : TableManager<int, TypeActivityRecharge>
{
    private static TypeActivityRechargeMgr sInstance = null;

    public static TypeActivityRechargeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityRechargeMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityRecharge obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_recharge");
    }

    public TypeActivityRecharge[] GetItemAt(int award_type)
    {
        TypeActivityRecharge[] ret = GetAllItem();
        List<TypeActivityRecharge> items = new List<TypeActivityRecharge>();
        // Every row is visited, so a call costs the full table size even when only one row
        // matches.
        foreach (TypeActivityRecharge item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        if (items.Count > 0)
        {
            TypeActivityRecharge[] re = new TypeActivityRecharge[items.Count];
            items.CopyTo(re);
            return re;
        }
        // Callers must read null as no rows for that award_type.
        return null;
    }
}
