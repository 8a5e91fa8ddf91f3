/*
 * Keeps the type_guild_log rows, each an id plus a log string, behind a singleton manager that
 * returns one row per id through GetItemAt.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildLog
{
    public int id;
    /// <summary>
    /// The log text is stored exactly as read; no formatting or substitution is applied here.
    /// </summary>
    public string log;
    public TypeGuildLog() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGuildLogMgr : TableManager<int, TypeGuildLog>
{
    public TypeGuildLogMgr() { }
    private static TypeGuildLogMgr sInstance = null;
    /// <summary>
    /// The first read of It creates the manager; later reads return that same instance.
    /// </summary>
    public static TypeGuildLogMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildLogMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildLog obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_log");
    }

    public TypeGuildLog GetItemAt(int id)
    {
        TypeGuildLog result = GetItem(id);
        return result;
    }
}
