/*
 * Models the per-level break rows of type_hero_break and a singleton manager keyed on level, so
 * GetItemAt(level) returns the row for one break level.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroBreak
{
    public int level;
    public int item_id;
    public int item_num;
    /// <summary>
    /// Both the per-level amounts and the total_* amounts are read from the table; no code here
    /// derives the totals from the per-level values.
    /// </summary>
    public int total_item_num;
    public int host_num;
    public int money_id;
    public int money_num;
    public int total_money_num;
    public int hero_num;
    public int total_hero_num;
    public int inc_percent;
    public int require_level;
    public TypeHeroBreak() { }

    public int Key()
    {
        return level;
    }
} 


public class TypeHeroBreakMgr : TableManager<int, TypeHeroBreak>
{
    public TypeHeroBreakMgr() { }
    private static TypeHeroBreakMgr sInstance = null;
    public static TypeHeroBreakMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroBreakMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroBreak obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_break");
    }

    /// <summary>
    /// Uses the level directly as the key, the same value MakeKey produced from each row's Key().
    /// </summary>
    public TypeHeroBreak GetItemAt(int level)
    {
        TypeHeroBreak result = GetItem(level);
        return result;
    }
}
