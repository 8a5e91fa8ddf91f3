/// <summary>
/// Singleton for type_summon, keyed by TypeSummon.Key().
/// </summary>
public class TypeSummonMgr : TableManager<int, TypeSummon>
{
    private static TypeSummonMgr sInstance = null;
    public static TypeSummonMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSummonMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSummon obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_summon");
    }

    /// <summary>
    /// Lookup by id through GetItem; null when absent.
    /// </summary>
    public TypeSummon GetItemAt(int id)
    {
        return GetItem(id);
    }
}
