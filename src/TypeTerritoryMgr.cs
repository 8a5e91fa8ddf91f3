/// <summary>
/// Singleton for type_territory, keyed by TypeTerritory.Key().
/// </summary>
public class TypeTerritoryMgr : TableManager<int, TypeTerritory>
{
    /// <summary>
    /// Stays null until It is first read; that read creates the single manager kept for later
    /// reads.
    /// </summary>
    private static TypeTerritoryMgr sInstance = null;
    public static TypeTerritoryMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeTerritoryMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTerritory obj)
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
        return TableUtil.GetPathFromName("type_territory");
    }
}
