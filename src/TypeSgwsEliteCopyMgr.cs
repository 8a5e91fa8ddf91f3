/// <summary>
/// Singleton for type_sgws_elite_copy, keyed by TypeSgwsEliteCopy.Key().
/// </summary>
public class TypeSgwsEliteCopyMgr : TableManager<int, TypeSgwsEliteCopy>
{
    /// <summary>
    /// Null until It is first read; nothing else in this class assigns it, so the first instance is
    /// the one used from then on.
    /// </summary>
    private static TypeSgwsEliteCopyMgr sInstance = null;
    public static TypeSgwsEliteCopyMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSgwsEliteCopyMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSgwsEliteCopy obj)
    {
        // Key() returns id, so a row with id 7 is stored under key 7.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_sgws_elite_copy");
    }
}
