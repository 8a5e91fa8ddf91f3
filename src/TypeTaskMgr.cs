/// <summary>
/// Singleton for type_task, keyed by TypeTask.Key().
/// </summary>
public class TypeTaskMgr : TableManager<int, TypeTask>
{
    /// <summary>
    /// Set once, by the first read of It, and shared by every caller afterwards.
    /// </summary>
    private static TypeTaskMgr sInstance = null;
    public static TypeTaskMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeTaskMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTask obj)
    {
        // Key() returns id, so rows are keyed by task id, not by type or level.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_task");
    }

    public TypeTask[] GetData()
    {
        // All rows from GetAllItem, with no filtering by minlevel or maxlevel.
        return GetAllItem();
    }
}
