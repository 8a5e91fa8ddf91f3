/*
 * Defines an achievement row read from the type_achievement csv and a singleton manager that keys
 * rows by id and looks up one row at a time.
 */
using System.Reflection;

// Achievement
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeAchievement
{
    public int id;
    public string name;
    public int type;
    public int count;
    public int award;
    public int front;
    public int needlevel;
    public int goto_id;
    public int Key()
    {
        return id;
    }
}

public class TypeAchievementMgr : TableManager<int, TypeAchievement>
{
    /// <summary>
    /// Created by It on first access and reused after that.
    /// </summary>
    private static TypeAchievementMgr sInstance = null;

    public static TypeAchievementMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeAchievementMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeAchievement obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_achievement");
    }

    /// <summary>
    /// Looks up one row by id through the base GetItem and passes the result back unchanged.
    /// </summary>
    public TypeAchievement GetItemAt(int id)
    {
        TypeAchievement ret = GetItem(id);
        return ret;
    }
}
