/// <summary>
/// Singleton for type_sgws_chapter_award, keyed by TypeSgwsChapterAward.Key().
/// </summary>
public class TypeSgwsChapterAwardMgr : TableManager<int, TypeSgwsChapterAward>
{
    /// <summary>
    /// Created on the first read of It; every later caller shares this manager and its rows.
    /// </summary>
    private static TypeSgwsChapterAwardMgr sInstance = null;
    public static TypeSgwsChapterAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSgwsChapterAwardMgr();
            }
            return sInstance;
        }
    }

    /// <summary>
    /// A repeated key keeps its first row for GetItem, while GetAllItem still lists every row.
    /// </summary>
    public override int MakeKey(TypeSgwsChapterAward obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    /// <summary>
    /// Load reads this path on the first GetItem or GetAllItem; a missing file leaves the table
    /// empty.
    /// </summary>
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_sgws_chapter_award");
    }
}
