/*
 * Keeps one talent row per hero from type_hero_break_talent, keyed by hero_id rather than a row
 * id, behind a singleton manager that is queried with GetItemAt.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroBreakTalent
{
    public int hero_id;
    public string name;
    /// <summary>
    /// break1 to break15 are fifteen separate int fields. Reading the value for step n means
    /// selecting field breakn by name, so n = 7 reads break7, and there is no field for 0 or 16.
    /// </summary>
    public int break1;
    public int break2;
    public int break3;
    public int break4;
    public int break5;
    public int break6;
    public int break7;
    public int break8;
    public int break9;
    public int break10;
    public int break11;
    public int break12;
    public int break13;
    public int break14;
    public int break15;
    public TypeHeroBreakTalent() { }

    public int Key()
    {
        return hero_id;
    }
} 


public class TypeHeroBreakTalentMgr : TableManager<int, TypeHeroBreakTalent>
{
    public TypeHeroBreakTalentMgr() { }
    private static TypeHeroBreakTalentMgr sInstance = null;
    public static TypeHeroBreakTalentMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroBreakTalentMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroBreakTalent obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_break_talent");
    }

    /// <summary>
    /// The argument is a hero id, matching the hero_id that Key() returns.
    /// </summary>
    public TypeHeroBreakTalent GetItemAt(int hero_id)
    {
        TypeHeroBreakTalent result = GetItem(hero_id);
        return result;
    }
}
