/*
 * Holds the type_hero_level rows, each carrying a quality and a level, plus a singleton manager.
 * The manager keys rows by id but finds them by quality and level together through a linear scan.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroLevel
{
    public int id;
    public int quality;
    public int level;
    public int needexp;
    public int main_needexp;
    public int total_needexp;
    public int money_id;
    public int money_num;
    public int total_money;
    public int p1;
    public int p2;
    public int p3;
    public int p4;
    public int p5;
    public TypeHeroLevel() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeHeroLevelMgr : TableManager<int, TypeHeroLevel>
{
    public TypeHeroLevelMgr() { }
    private static TypeHeroLevelMgr sInstance = null;
    public static TypeHeroLevelMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroLevelMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroLevel obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_level");
    }

    /// <summary>
    /// Returns the first row, in GetAllItem order, whose quality and level both equal the
    /// arguments, or null if none does. For example, quality 3 and level 10 skips quality-3 rows at
    /// other levels. Each call walks the whole table, so frequent callers pay for its full length
    /// every time.
    /// </summary>
    public TypeHeroLevel GetItemAt(int quality, int level)
    {
        TypeHeroLevel[] items = GetAllItem();
        TypeHeroLevel result = null;
        foreach (TypeHeroLevel item in items)
        {
            if (item.quality == quality && item.level == level)
            {
                result = item;
                break;
            }
        }
        return result;
    }
}
