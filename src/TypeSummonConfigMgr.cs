/// <summary>
/// Singleton for type_summon_config, keyed by TypeSummonConfig.Key().
/// </summary>
public class TypeSummonConfigMgr : TableManager<int, TypeSummonConfig>
{
    private static TypeSummonConfigMgr sInstance = null;
    public static TypeSummonConfigMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSummonConfigMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSummonConfig obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_summon_config");
    }

    /// <summary>
    /// Lookup by summontype through GetItem; null when absent.
    /// </summary>
    public TypeSummonConfig GetItemAt(int summontype)
    {
        return GetItem(summontype);
    }
}
