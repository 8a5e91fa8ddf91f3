/*
 * Maps guild levels to rows of type_guild_base through a singleton manager. GetItemAt(level)
 * returns the row whose Key(), which is its level, matches.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildBase
{
    public int level;
    public int sacrifice_times;
    public int member_limit;
    public int needexp;
    public TypeGuildBase() { }

    /// <summary>
    /// Because level is the key, two rows with equal level produce a duplicate key, and the base
    /// class decides how to handle it.
    /// </summary>
    public int Key()
    {
        return level;
    }
} 


public class TypeGuildBaseMgr : TableManager<int, TypeGuildBase>
{
    public TypeGuildBaseMgr() { }
    private static TypeGuildBaseMgr sInstance = null;
    public static TypeGuildBaseMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildBaseMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildBase obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_base");
    }

    public TypeGuildBase GetItemAt(int level)
    {
        TypeGuildBase result = GetItem(level);
        return result;
    }
}
