/*
 * Defines a login reward row from the type_activity_login csv and a singleton manager keyed by id.
 * GetItemAt gathers all rows of one award_type by walking the whole table.
 */
using System.Collections.Generic;
using System.Reflection;

// ActivityLogin
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityLogin
{
    public int id;
    public string desc;
    public int award_type;
    public int award;
    /// <summary>
    /// is_select is only carried; nothing in this file reads it.
    /// </summary>
    public int is_select;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityLoginMgr : TableManager<int, TypeActivityLogin>
{
    private static TypeActivityLoginMgr sInstance = null;

    public static TypeActivityLoginMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityLoginMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityLogin obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_login");
    }

    public TypeActivityLogin[] GetItemAt(int award_type)
    {
        TypeActivityLogin[] ret = GetAllItem();
        List<TypeActivityLogin> items = new List<TypeActivityLogin>();
        // For award_type 6 and rows 6, 6, 2, the result is a two-element array in table order.
        foreach (TypeActivityLogin item in ret)
        {
            if (item.award_type == award_type)
            {
                items.Add(item);
            }
        }

        // A search with no match yields null.
        if (items.Count > 0)
        {
            TypeActivityLogin[] re = new TypeActivityLogin[items.Count];
            // CopyTo fills the exact-size array starting at index 0.
            items.CopyTo(re);
            return re;
        }
        return null;
    }
}
