/*
 * Holds the award rows from type_guild_copy_award and their singleton manager. GetItemAt(id) is a
 * direct keyed lookup, and a second overload finds a row by chapter and copyid with a linear scan.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildCopyAward
{
    public int id;
    public int chapter;
    public int copyid;
    public int itemid;
    public int itemnum;
    public int limit;
    public int weight;
    public TypeGuildCopyAward() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGuildCopyAwardMgr : TableManager<int, TypeGuildCopyAward>
{
    public TypeGuildCopyAwardMgr() { }
    private static TypeGuildCopyAwardMgr sInstance = null;
    public static TypeGuildCopyAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildCopyAwardMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildCopyAward obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_copy_award");
    }

    public TypeGuildCopyAward GetItemAt(int id)
    {
        TypeGuildCopyAward result = GetItem(id);
        return result;
    }

    /// <summary>
    /// Scans every row in the order GetAllItem returns them and returns the first whose chapter and
    /// copyid both match, or null when none does. Each call costs one full pass over the table.
    /// </summary>
    public TypeGuildCopyAward GetItemAt(int chapter, int copyid)
    {
        TypeGuildCopyAward[] items = GetAllItem();
        TypeGuildCopyAward result = null;
        foreach (TypeGuildCopyAward item in items)
        {
            // If several rows share a chapter and copyid, this overload never returns any of the
            // later ones.
            if (item.copyid == copyid && item.chapter == chapter)
            {
                result = item;
                break;
            }
        }
        return result;
    }
}
