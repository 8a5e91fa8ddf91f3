/*
 * Holds the type_guild_sacrifice_award rows and a singleton manager. The table is keyed by id, but
 * lookups go through GetItemAt(id, level), which scans all rows.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildSacrificeAward
{
    public int id;
    public int award;
    public int schedule;
    public int level;
    public TypeGuildSacrificeAward() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGuildSacrificeAwardMgr : TableManager<int, TypeGuildSacrificeAward>
{
    public TypeGuildSacrificeAwardMgr() { }
    private static TypeGuildSacrificeAwardMgr sInstance = null;
    public static TypeGuildSacrificeAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildSacrificeAwardMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildSacrificeAward obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_sacrifice_award");
    }

    /// <summary>
    /// Walks the rows from GetAllItem and returns the first with both the given id and the given
    /// level, or null if there is none. For example, with id 2 and level 5 it skips a row with id 2
    /// and level 4 and keeps looking.
    /// </summary>
    public TypeGuildSacrificeAward GetItemAt(int id, int level)
    {
        TypeGuildSacrificeAward[] items = GetAllItem();
        TypeGuildSacrificeAward result = null;
        foreach (TypeGuildSacrificeAward item in items)
        {
            // Both fields must match; matching the id alone is not enough.
            if (item.id == id && item.level == level)
            {
                result = item;
                break;
            }
        }
        return result;
    }
}
