/*
 * Defines the type_guild_sacrifice rows and a singleton manager keyed by id; GetItemAt returns one
 * row by that id.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildSacrifice
{
    public int id;
    public string name;
    public int schedule;
    public int exp;
    /// <summary>
    /// moneyid/moneynum and costmoneyid/costmoneynum are two separate id–amount pairs, and each id
    /// sits right before its amount.
    /// </summary>
    public int moneyid;
    public int moneynum;
    public int costmoneyid;
    public int costmoneynum;
    public TypeGuildSacrifice() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGuildSacrificeMgr : TableManager<int, TypeGuildSacrifice>
{
    public TypeGuildSacrificeMgr() { }
    private static TypeGuildSacrificeMgr sInstance = null;
    public static TypeGuildSacrificeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildSacrificeMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildSacrifice obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_sacrifice");
    }

    /// <summary>
    /// The id passed in is matched against Key(), which returns the row's id field, through the
    /// base GetItem lookup.
    /// </summary>
    public TypeGuildSacrifice GetItemAt(int id)
    {
        TypeGuildSacrifice result = GetItem(id);
        return result;
    }
}
