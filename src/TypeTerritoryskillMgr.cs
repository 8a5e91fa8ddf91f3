/// <summary>
/// Singleton for type_territoryskill, keyed by TypeTerritoryskill.Key().
/// </summary>
public class TypeTerritoryskillMgr : TableManager<int, TypeTerritoryskill>
{
    /// <summary>
    /// Set by the first read of It and returned unchanged on every later read.
    /// </summary>
    private static TypeTerritoryskillMgr sInstance = null;
    public static TypeTerritoryskillMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeTerritoryskillMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTerritoryskill obj)
    {
        // Key() returns id, so the row id is the only key; a row with id 8 is stored under 8.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_territoryskill");
    }
}
