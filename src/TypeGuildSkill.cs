/*
 * Lists guild skills from type_guild_skill behind a singleton manager that indexes them by id;
 * GetItemAt returns one skill row.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildSkill
{
    public int id;
    public string name;
    public string icon;
    /// <summary>
    /// propertyid is an int reference held as given; this table does not resolve it.
    /// </summary>
    public int propertyid;
    public TypeGuildSkill() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGuildSkillMgr : TableManager<int, TypeGuildSkill>
{
    public TypeGuildSkillMgr() { }
    private static TypeGuildSkillMgr sInstance = null;
    public static TypeGuildSkillMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildSkillMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildSkill obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_skill");
    }

    /// <summary>
    /// Delegates to the base GetItem with the id, which is the same value MakeKey takes from each
    /// row through Key().
    /// </summary>
    public TypeGuildSkill GetItemAt(int id)
    {
        TypeGuildSkill result = GetItem(id);
        return result;
    }
}
