/*
 * Describes a per-level row of type_guild_skill_level with nine skill slots, plus a singleton
 * manager keyed by level. GetData hands back all rows so callers can pick the level they need.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildSkillLevel
{
    public int level;
    /// <summary>
    /// Each slot n from 1 to 9 has three fields declared together: skill_n, neednum_n and
    /// needexp_n. Reading slot 4 means reading skill_4, neednum_4 and needexp_4, and looping over
    /// the slots requires mapping n to these names.
    /// </summary>
    public int skill_1;
    public int neednum_1;
    public int needexp_1;
    public int skill_2;
    public int neednum_2;
    public int needexp_2;
    public int skill_3;
    public int neednum_3;
    public int needexp_3;
    public int skill_4;
    public int neednum_4;
    public int needexp_4;
    public int skill_5;
    public int neednum_5;
    public int needexp_5;
    public int skill_6;
    public int neednum_6;
    public int needexp_6;
    public int skill_7;
    public int neednum_7;
    public int needexp_7;
    public int skill_8;
    public int neednum_8;
    public int needexp_8;
    public int skill_9;
    public int neednum_9;
    public int needexp_9;
    public TypeGuildSkillLevel() { }

    public int Key()
    {
        return level;
    }
} 


public class TypeGuildSkillLevelMgr : TableManager<int, TypeGuildSkillLevel>
{
    public TypeGuildSkillLevelMgr() { }
    private static TypeGuildSkillLevelMgr sInstance = null;
    public static TypeGuildSkillLevelMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildSkillLevelMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildSkillLevel obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_skill_level");
    }

    /// <summary>
    /// Returns the whole table without filtering, so finding a level is left to the caller.
    /// </summary>
    public TypeGuildSkillLevel[] GetData()
    {
        TypeGuildSkillLevel[] result = GetAllItem();
        return result;
    }
}
