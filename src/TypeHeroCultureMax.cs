/*
 * Holds the rows of type_hero_culture_max keyed by attacktype, plus a singleton manager that
 * returns one row per attacktype through GetItemAt.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroCultureMax
{
    public int attacktype;
    /// <summary>
    /// p1_max to p5_max carry the same suffixes 1 to 5 as the p1 to p5 fields of TypeHero and
    /// TypeHeroLevel.
    /// </summary>
    public int p1_max;
    public int p2_max;
    public int p3_max;
    public int p4_max;
    public int p5_max;
    public TypeHeroCultureMax() { }

    /// <summary>
    /// The key is attacktype rather than an id; it is the same int field that TypeHero and TypeGem
    /// also declare.
    /// </summary>
    public int Key()
    {
        return attacktype;
    }
} 


public class TypeHeroCultureMaxMgr : TableManager<int, TypeHeroCultureMax>
{
    public TypeHeroCultureMaxMgr() { }
    private static TypeHeroCultureMaxMgr sInstance = null;
    public static TypeHeroCultureMaxMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroCultureMaxMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroCultureMax obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_culture_max");
    }

    public TypeHeroCultureMax GetItemAt(int attacktype)
    {
        TypeHeroCultureMax result = GetItem(attacktype);
        return result;
    }
}
