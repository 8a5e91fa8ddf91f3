/*
 * Defines the per-level rows of type_hero_destiny and a singleton manager keyed by level;
 * GetItemAt fetches the row for one level.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroDestiny
{
    public int level;
    public int item_id;
    public int one_time_cost;
    /// <summary>
    /// sum_inc_percent, light_inc_percent and upgrade_ratio are stored as plain ints, and no
    /// scaling is applied to them here.
    /// </summary>
    public int sum_inc_percent;
    public int light_inc_percent;
    public int upgrade_ratio;
    public int returns;
    public TypeHeroDestiny() { }

    public int Key()
    {
        return level;
    }
} 


public class TypeHeroDestinyMgr : TableManager<int, TypeHeroDestiny>
{
    public TypeHeroDestinyMgr() { }
    private static TypeHeroDestinyMgr sInstance = null;
    public static TypeHeroDestinyMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroDestinyMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroDestiny obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_destiny");
    }

    /// <summary>
    /// Matches the level against Key() through the base keyed lookup rather than by scanning.
    /// </summary>
    public TypeHeroDestiny GetItemAt(int level)
    {
        TypeHeroDestiny result = GetItem(level);
        return result;
    }
}
