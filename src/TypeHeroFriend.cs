/*
 * Holds the type_hero_friend rows and a singleton manager keyed by id; GetItemAt(id) returns a
 * single row with its description and property columns.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHeroFriend
{
    public int id;
    /// <summary>
    /// level is carried as data only and plays no part in the key.
    /// </summary>
    public int level;
    public string desc;
    /// <summary>
    /// property_id_1 to property_id_5 are strings, not ints, so any ids inside them must be parsed
    /// by the reader; empty or absent text is not handled here.
    /// </summary>
    public string property_id_1;
    public string property_id_2;
    public string property_id_3;
    public string property_id_4;
    public string property_id_5;
    public TypeHeroFriend() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeHeroFriendMgr : TableManager<int, TypeHeroFriend>
{
    public TypeHeroFriendMgr() { }
    private static TypeHeroFriendMgr sInstance = null;
    public static TypeHeroFriendMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHeroFriendMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHeroFriend obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hero_friend");
    }

    public TypeHeroFriend GetItemAt(int id)
    {
        TypeHeroFriend result = GetItem(id);
        return result;
    }
}
