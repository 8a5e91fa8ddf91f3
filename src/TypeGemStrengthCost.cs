/*
 * Models a strength-cost row per level from type_gem_strength_cost and a singleton manager keyed
 * on level. GetItemAt fetches one level's row directly.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGemStrengthCost
{
    public int level;
    public int money_id;
    public int money_num;
    /// <summary>
    /// The ten exp_quality columns, numbered 1 to 10, are separate fields rather than an array, so
    /// code that picks one by a number n must map n to a field itself, for example 3 to
    /// exp_quality3.
    /// </summary>
    public int exp_quality1;
    public int exp_quality2;
    public int exp_quality3;
    public int exp_quality4;
    public int exp_quality5;
    public int exp_quality6;
    public int exp_quality7;
    public int exp_quality8;
    public int exp_quality9;
    public int exp_quality10;
    /// <summary>
    /// The total_exp_quality columns follow the same numbering from 1 to 10 and are loaded as
    /// given, not computed from the per-level columns.
    /// </summary>
    public int total_exp_quality1;
    public int total_exp_quality2;
    public int total_exp_quality3;
    public int total_exp_quality4;
    public int total_exp_quality5;
    public int total_exp_quality6;
    public int total_exp_quality7;
    public int total_exp_quality8;
    public int total_exp_quality9;
    public int total_exp_quality10;
    public TypeGemStrengthCost() { }

    public int Key()
    {
        return level;
    }
} 


public class TypeGemStrengthCostMgr : TableManager<int, TypeGemStrengthCost>
{
    public TypeGemStrengthCostMgr() { }
    private static TypeGemStrengthCostMgr sInstance = null;
    public static TypeGemStrengthCostMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGemStrengthCostMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGemStrengthCost obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_gem_strength_cost");
    }

    public TypeGemStrengthCost GetItemAt(int level)
    {
        TypeGemStrengthCost result = GetItem(level);
        return result;
    }
}
