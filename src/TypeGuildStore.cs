/*
 * Defines the type_guild_store rows and a singleton manager keyed by id. GetData returns every
 * row, so any grouping by type or subtype is left to the caller.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildStore
{
    public int id;
    public int type;
    public int subtype;
    public int itemid;
    public int itemnum;
    public int needlevel;
    public int limit;
    /// <summary>
    /// Two cost pairs, costmoneyid1/costmoneynum1 and costmoneyid2/costmoneynum2, are stored side
    /// by side; this class does not decide which pair applies.
    /// </summary>
    public int costmoneyid1;
    public int costmoneynum1;
    public int costmoneyid2;
    public int costmoneynum2;
    /// <summary>
    /// discount is an int taken as read; no scaling or range check is applied in this class.
    /// </summary>
    public int discount;
    public TypeGuildStore() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGuildStoreMgr : TableManager<int, TypeGuildStore>
{
    public TypeGuildStoreMgr() { }
    private static TypeGuildStoreMgr sInstance = null;
    public static TypeGuildStoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildStoreMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildStore obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_store");
    }

    public TypeGuildStore[] GetData()
    {
        TypeGuildStore[] result = GetAllItem();
        return result;
    }
}
