/// <summary>
/// Singleton for type_title, keyed by TypeTitle.Key().
/// </summary>
public class TypeTitleMgr : TableManager<int, TypeTitle>
{
    private static TypeTitleMgr sInstance = null;
    public static TypeTitleMgr It
    {
        get
        {
            // Only the first access creates the manager; later accesses reuse it.
            if (sInstance == null)
            {
                sInstance = new TypeTitleMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTitle obj)
    {
        // Keyed by id since Key() returns id; a row with id 5 goes under key 5.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_title");
    }
}
