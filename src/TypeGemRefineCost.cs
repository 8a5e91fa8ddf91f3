/*
 * Holds one refine-cost row per level from type_gem_refine_cost, plus a singleton manager that
 * keys rows by level. GetData returns the full set for callers to search.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGemRefineCost
{
    public int level;
    public int money_id;
    public int money_num;
    public int gem_num;
    public int item_id;
    public int item_num;
    /// <summary>
    /// The total_* columns sit beside the per-level amounts as separate stored values; no code here
    /// sums them or checks them against each other.
    /// </summary>
    public int total_gem;
    public int total_item;
    public int total_money;
    public TypeGemRefineCost() { }

    /// <summary>
    /// Level doubles as the key, so each level value maps to a single key.
    /// </summary>
    public int Key()
    {
        return level;
    }
} 


public class TypeGemRefineCostMgr : TableManager<int, TypeGemRefineCost>
{
    public TypeGemRefineCostMgr() { }
    private static TypeGemRefineCostMgr sInstance = null;
    public static TypeGemRefineCostMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGemRefineCostMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGemRefineCost obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_gem_refine_cost");
    }

    public TypeGemRefineCost[] GetData()
    {
        TypeGemRefineCost[] result = GetAllItem();
        return result;
    }
}
