/*
 * Defines a row from the type_activity_limitsale csv and a singleton manager keyed by id that
 * looks up a single row by id.
 */
using System.Reflection;

// ActivityLimitsale
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivityLimitsale
{
    public int id;
    public int item_type;
    public int item_id;
    public int item_num;
    public int money_id;
    public int money_num;
    public int discount;
    public int score;
    /// <summary>
    /// original sits beside discount as a separate column; no price is computed from them here.
    /// </summary>
    public int original;
    public int Key()
    {
        return id;
    }
}

public class TypeActivityLimitsaleMgr : TableManager<int, TypeActivityLimitsale>
{
    private static TypeActivityLimitsaleMgr sInstance = null;

    public static TypeActivityLimitsaleMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityLimitsaleMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivityLimitsale obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity_limitsale");
    }

    /// <summary>
    /// Delegates to GetItem with the id key that MakeKey produced and returns the result as is.
    /// </summary>
    public TypeActivityLimitsale GetItemAt(int id)
    {
        TypeActivityLimitsale ret = GetItem(id);
        return ret;
    }
}
