/// <summary>
/// Singleton for type_vip, keyed by TypeVip.Key().
/// </summary>
public class TypeVipMgr : TableManager<int, TypeVip>
{
    /// <summary>
    /// Null until the first read of It, which creates the manager shared by all callers.
    /// </summary>
    private static TypeVipMgr sInstance = null;
    public static TypeVipMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeVipMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeVip obj)
    {
        // Key() returns level, not an id, so the table is keyed by VIP level: the level 3 row is
        // stored under key 3.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_vip");
    }

    public TypeVip[] GetData()
    {
        // Every row from GetAllItem, unfiltered.
        return GetAllItem();
    }
}
