/// <summary>
/// Singleton for type_sgws_chapter, keyed by TypeSgwsChapter.Key().
/// </summary>
public class TypeSgwsChapterMgr : TableManager<int, TypeSgwsChapter>
{
    /// <summary>
    /// Created on the first read of It and then shared by every caller.
    /// </summary>
    private static TypeSgwsChapterMgr sInstance = null;
    public static TypeSgwsChapterMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSgwsChapterMgr();
            }
            return sInstance;
        }
    }

    /// <summary>
    /// Key() returns id, so chapters are looked up by their id column.
    /// </summary>
    public override int MakeKey(TypeSgwsChapter obj)
    {
        return obj.Key();
    }
    /// <summary>
    /// Returning 1 skips only the header row; ReadRows raises any value below 1 to 1.
    /// </summary>
    public override int indexRead()
    {
        return 1;
    }
    /// <summary>
    /// Load reads this path on first use; a missing file leaves the table empty.
    /// </summary>
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_sgws_chapter");
    }
}
