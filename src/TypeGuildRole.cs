/*
 * Describes the guild-role rows from type_guild_role and a singleton manager keyed by role, so
 * GetItemAt(role) returns that role's row together with its permission columns.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGuildRole
{
    public int role;
    public string name;
    public int number;
    /// <summary>
    /// permission1 to permission8 are eight separate int fields. Code checking permission n must
    /// pick the field by name, so n = 5 reads permission5, and there is no permission0 or
    /// permission9.
    /// </summary>
    public int permission1;
    public int permission2;
    public int permission3;
    public int permission4;
    public int permission5;
    public int permission6;
    public int permission7;
    public int permission8;
    public TypeGuildRole() { }

    public int Key()
    {
        return role;
    }
} 


public class TypeGuildRoleMgr : TableManager<int, TypeGuildRole>
{
    public TypeGuildRoleMgr() { }
    private static TypeGuildRoleMgr sInstance = null;
    public static TypeGuildRoleMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGuildRoleMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGuildRole obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_guild_role");
    }

    public TypeGuildRole GetItemAt(int role)
    {
        TypeGuildRole result = GetItem(role);
        return result;
    }
}
