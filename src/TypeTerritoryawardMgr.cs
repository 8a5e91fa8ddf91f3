/// <summary>
/// Singleton for type_territoryaward, keyed by TypeTerritoryaward.Key().
/// </summary>
public class TypeTerritoryawardMgr : TableManager<int, TypeTerritoryaward>
{
    private static TypeTerritoryawardMgr sInstance = null;
    public static TypeTerritoryawardMgr It
    {
        get
        {
            // Only the first access builds the manager; the same object is handed to every caller
            // after that.
            if (sInstance == null)
            {
                sInstance = new TypeTerritoryawardMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTerritoryaward obj)
    {
        // Keyed by id, because Key() returns id; a row with id 12 is stored under 12.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_territoryaward");
    }
}
