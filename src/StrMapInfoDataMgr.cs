/// <summary>
/// Singleton for str_map_info_data, keyed by StrMapInfoData.Key().
/// </summary>
public class StrMapInfoDataMgr : TableManager<int, StrMapInfoData>
{
    /// <summary>
    /// Created on the first read of It and then shared by every caller, with its loaded rows.
    /// </summary>
    private static StrMapInfoDataMgr sInstance = null;
    public static StrMapInfoDataMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new StrMapInfoDataMgr();
            }
            return sInstance;
        }
    }

    /// <summary>
    /// Rows are keyed by id; a repeated id logs a warning, and GetItem keeps the first row.
    /// </summary>
    public override int MakeKey(StrMapInfoData obj)
    {
        return obj.Key();
    }
    /// <summary>
    /// Row 0 is the header, so data starts at row 1.
    /// </summary>
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("str_map_info_data");
    }
}
