/*
 * Describes the type_hero_diaowen rows and their singleton manager. Rows are keyed by type_id, but
 * GetItemAt looks them up by id and quality with a full scan, so the key and the lookup use
 * different fields.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroDiaowen
{
    public int id;
    public string name;
    public int quality;
    public string icon;
    /// <summary>
    /// The five p*_range columns are strings read as they are; this class does not parse them.
    /// </summary>
    public string p1_range;
    public string p2_range;
    public string p3_range;
    public string p4_range;
    public string p5_range;
    public int cost_money_id;
    public int cost_money_num;
    public int needlevel;
    public int need_p1;
    public int need_p2;
    public int need_p3;
    public int need_p4;
    public int need_p5;
    public int type_id;
    public TypeHeroDiaowen() { }

    public int Key()
    {
        return type_id;
    }
} 


public class TypeHeroDiaowenMgr : TableManager<int, TypeHeroDiaowen>
{
    public TypeHeroDiaowenMgr() { }
    private static TypeHeroDiaowenMgr sInstance = null;
    public static TypeHeroDiaowenMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroDiaowenMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroDiaowen obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_diaowen");
    }

    /// <summary>
    /// Scans all rows by index and returns the first whose id equals id and whose quality equals
    /// quatlity, or null if none matches. For example, with id 4 and quatlity 2 it passes over a
    /// row with id 4 and quality 3.
    /// </summary>
    public TypeHeroDiaowen GetItemAt(int id, int quatlity)
    {
        TypeHeroDiaowen[] items = GetAllItem();
        TypeHeroDiaowen result = null;
        for (int i = 0; i < items.Length; ++i)
        {
            if (items[i].id == id && items[i].quality == quatlity)
            {
                result = items[i];
                break;
            }
        }
        return result;
    }
}
