/*
 * Defines an adventure row from the type_adventure csv and a singleton manager keyed by id whose
 * GetData returns the whole table.
 */
using System.Reflection;

// Adventure
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeAdventure
{
    public int id;
    public string name;
    public string desc;
    public string icon;
    public string effect;
    public int openid;
    /// <summary>
    /// openid and open_level are carried as read; no unlock test happens here.
    /// </summary>
    public int open_level;
    public int Key()
    {
        return id;
    }
}

public class TypeAdventureMgr : TableManager<int, TypeAdventure>
{
    /// <summary>
    /// Created on the first access to It.
    /// </summary>
    private static TypeAdventureMgr sInstance = null;

    public static TypeAdventureMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeAdventureMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeAdventure obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_adventure");
    }

    /// <summary>
    /// There is no filter by open_level, so callers get every row.
    /// </summary>
    public TypeAdventure[] GetData()
    {
        TypeAdventure[] ret = GetAllItem() ;
        return ret ;
    }
}
