/// <summary>
/// Singleton for type_store, keyed by TypeStore.Key().
/// </summary>
public class TypeStoreMgr : TableManager<int, TypeStore>
{
    /// <summary>
    /// Null until It first runs; after that the same manager is returned on every access.
    /// </summary>
    private static TypeStoreMgr sInstance = null;
    public static TypeStoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeStoreMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeStore obj)
    {
        // Keyed by id, since Key() returns id; a row with id 4 sits under key 4.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_store");
    }
}
