/// <summary>
/// Singleton for type_shen_bin, keyed by TypeShenBin.Key().
/// </summary>
public class TypeShenBinMgr : TableManager<int, TypeShenBin>
{
    /// <summary>
    /// Created by the first read of It and reused afterwards; no other member here resets it.
    /// </summary>
    private static TypeShenBinMgr sInstance = null;
    public static TypeShenBinMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeShenBinMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeShenBin obj)
    {
        // Rows are keyed by id, not by pos or level, since Key() returns id.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_shen_bin");
    }
}
