/// <summary>
/// Singleton for type_vip_week, keyed by TypeVipWeek.Key().
/// </summary>
public class TypeVipWeekMgr : TableManager<int, TypeVipWeek>
{
    private static TypeVipWeekMgr sInstance = null;
    public static TypeVipWeekMgr It
    {
        get
        {
            // The first caller creates the manager; later callers get that same instance.
            if (sInstance == null)
            {
                sInstance = new TypeVipWeekMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeVipWeek obj)
    {
        // Key() returns id, so a row with id 1 is stored under key 1.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_vip_week");
    }
}
