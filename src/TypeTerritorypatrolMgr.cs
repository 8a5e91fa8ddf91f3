/// <summary>
/// Singleton for type_territorypatrol, keyed by TypeTerritorypatrol.Key().
/// </summary>
public class TypeTerritorypatrolMgr : TableManager<int, TypeTerritorypatrol>
{
    private static TypeTerritorypatrolMgr sInstance = null;
    public static TypeTerritorypatrolMgr It
    {
        get
        {
            // The first caller creates the manager; every later caller gets that same instance.
            if (sInstance == null)
            {
                sInstance = new TypeTerritorypatrolMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTerritorypatrol obj)
    {
        // Rows are keyed by id since Key() returns id; a row with id 6 is stored under 6.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_territorypatrol");
    }
}
