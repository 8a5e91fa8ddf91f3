/// <summary>
/// Singleton for type_sgws_store, keyed by TypeSgwsStore.Key().
/// </summary>
public class TypeSgwsStoreMgr : TableManager<int, TypeSgwsStore>
{
    /// <summary>
    /// Stays null until the first read of It, which creates the one manager that every caller then
    /// shares.
    /// </summary>
    private static TypeSgwsStoreMgr sInstance = null;
    public static TypeSgwsStoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSgwsStoreMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSgwsStore obj)
    {
        // Key() returns id, so lookups use the row id.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_sgws_store");
    }

    public TypeSgwsStore[] GetData()
    {
        // Hands back GetAllItem() as it is, with no filtering by star, level or buy count.
        return GetAllItem();
    }
}
