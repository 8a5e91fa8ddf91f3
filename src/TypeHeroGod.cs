/*
 * Models the per-level rows of type_hero_god and a singleton manager keyed by god_level; GetItemAt
 * returns the row for one level.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroGod
{
    public int god_level;
    public string name;
    public string desc;
    public int property_1;
    public int property_2;
    public int property_3;
    public int property_4;
    public int property_5;
    /// <summary>
    /// The need_* fields hold one requirement triple (need_id, need_type, need_num) plus separate
    /// money and item id–amount pairs; need_item_num is declared before need_item_id.
    /// </summary>
    public int need_id;
    public int need_type;
    public int need_num;
    public int need_money_id;
    public int need_money_num;
    public int need_item_num;
    public int need_item_id;
    /// <summary>
    /// The four total_* columns are loaded as stored and are not recomputed from earlier levels
    /// here.
    /// </summary>
    public int total_souls;
    public int total_piece;
    public int total_item;
    public int total_money;
    public TypeHeroGod() { }

    public int Key()
    {
        return god_level;
    }
} 


public class TypeHeroGodMgr : TableManager<int, TypeHeroGod>
{
    public TypeHeroGodMgr() { }
    private static TypeHeroGodMgr sInstance = null;
    public static TypeHeroGodMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroGodMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroGod obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_god");
    }

    /// <summary>
    /// The parameter is named level but is compared with god_level, the value Key() returns.
    /// </summary>
    public TypeHeroGod GetItemAt(int level)
    {
        TypeHeroGod result = GetItem(level);
        return result;
    }
}
