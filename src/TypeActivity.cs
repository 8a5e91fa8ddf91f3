/*
 * Defines an activity row read from the type_activity csv and a singleton manager that keys rows
 * by id. Callers reach the manager through It and fetch a single row with GetItemAt.
 */
using System.Reflection;

// Activity
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActivity
{
    public int id;
    public string name;
    public string desc;
    public string ad;
    public int cycletype;
    public int timetype;
    public int begintime;
    public int endtime;
    public int awardtime;
    public int type;
    public int award_type;
    public int status;
    public int icon;
    public int inside;
    public int days;
    public int activity_type;
    /// <summary>
    /// Key returns id, and MakeKey passes it straight to the base table as the lookup key.
    /// </summary>
    public int Key()
    {
        return id;
    }
}

public class TypeActivityMgr : TableManager<int, TypeActivity>
{
    private static TypeActivityMgr sInstance = null;

    public static TypeActivityMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActivityMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActivity obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_activity");
    }

    /// <summary>
    /// Thin wrapper over GetItem: whatever GetItem returns for that key is passed back as is.
    /// </summary>
    public TypeActivity GetItemAt(int id)
    {
        TypeActivity ret = GetItem(id);
        return ret;
    }
}
