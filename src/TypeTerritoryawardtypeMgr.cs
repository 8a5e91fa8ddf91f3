/// <summary>
/// Singleton for type_territoryawardtype, keyed by TypeTerritoryawardtype.Key().
/// </summary>
public class TypeTerritoryawardtypeMgr : TableManager<int, TypeTerritoryawardtype>
{
    /// <summary>
    /// Null until It is first read, then holds the one manager returned on every later read;
    /// nothing else here assigns it.
    /// </summary>
    private static TypeTerritoryawardtypeMgr sInstance = null;
    public static TypeTerritoryawardtypeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeTerritoryawardtypeMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTerritoryawardtype obj)
    {
        // Key() returns id, so a row with id 3 sits under key 3.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_territoryawardtype");
    }
}
