/// <summary>
/// Singleton for type_awardcenter, keyed by Type_Awardcenter.Key().
/// </summary>
public class Type_AwardcenterMgr : TableManager<int, Type_Awardcenter>
{
    /// <summary>
    /// Stays null until It is first read, which builds the one manager returned from then on.
    /// </summary>
    private static Type_AwardcenterMgr sInstance = null;
    public static Type_AwardcenterMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new Type_AwardcenterMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(Type_Awardcenter obj)
    {
        // Key() returns id, so a row with id 9 is stored under key 9.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_awardcenter");
    }
}
