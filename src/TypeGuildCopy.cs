/*
 * Defines a per-chapter row for type_guild_copy and a singleton manager keyed on chapter. GetData
 * exposes every row at once.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildCopy
{
    public int chapter;
    public string name;
    /// <summary>
    /// copyid1 to copyid4 and life1 to life4 are separate fields, not arrays, so reading the n-th
    /// of either needs an explicit mapping from n to the field name.
    /// </summary>
    public int copyid1;
    public int copyid2;
    public int copyid3;
    public int copyid4;
    public int life1;
    public int life2;
    public int life3;
    public int life4;
    public int moneyid;
    /// <summary>
    /// contribution_min and contribution_max are stored as read; nothing checks that one is below
    /// the other.
    /// </summary>
    public int contribution_min;
    public int contribution_max;
    public int exp;
    public int award;
    public TypeGuildCopy() { }

    public int Key()
    {
        return chapter;
    }
} 


public class TypeGuildCopyMgr : TableManager<int, TypeGuildCopy>
{
    public TypeGuildCopyMgr() { }
    private static TypeGuildCopyMgr sInstance = null;
    public static TypeGuildCopyMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildCopyMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildCopy obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_copy");
    }

    public TypeGuildCopy[] GetData()
    {
        TypeGuildCopy[] result = GetAllItem();
        return result;
    }
}
