/*
 * Stores the per-level rows of type_guild_skill_max, each with nine skill_n columns, and a
 * singleton manager keyed by level. GetItemAt returns one level's row.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildSkillMax
{
    public int level;
    /// <summary>
    /// skill_1 to skill_9 use the same suffixes 1 to 9 as the skill_n fields of
    /// TypeGuildSkillLevel.
    /// </summary>
    public int skill_1;
    public int skill_2;
    public int skill_3;
    public int skill_4;
    public int skill_5;
    public int skill_6;
    public int skill_7;
    public int skill_8;
    public int skill_9;
    public TypeGuildSkillMax() { }

    public int Key()
    {
        return level;
    }
} 


public class TypeGuildSkillMaxMgr : TableManager<int, TypeGuildSkillMax>
{
    public TypeGuildSkillMaxMgr() { }
    private static TypeGuildSkillMaxMgr sInstance = null;
    public static TypeGuildSkillMaxMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildSkillMaxMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildSkillMax obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_skill_max");
    }

    /// <summary>
    /// Looks the row up by level through the base keyed lookup.
    /// </summary>
    public TypeGuildSkillMax GetItemAt(int level)
    {
        TypeGuildSkillMax result = GetItem(level);
        return result;
    }
}
