/// <summary>
/// Singleton for type_treasure_melting, keyed by TypeTreasureMelting.Key().
/// </summary>
public class TypeTreasureMeltingMgr : TableManager<int, TypeTreasureMelting>
{
    private static TypeTreasureMeltingMgr sInstance = null;
    public static TypeTreasureMeltingMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeTreasureMeltingMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTreasureMelting obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_treasure_melting");
    }

    /// <summary>
    /// Lookup by pos through GetItem; null when absent.
    /// </summary>
    public TypeTreasureMelting GetItemAt(int pos)
    {
        return GetItem(pos);
    }
}
