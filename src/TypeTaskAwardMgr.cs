/// <summary>
/// Singleton for type_task_award, keyed by TypeTaskAward.Key().
/// </summary>
public class TypeTaskAwardMgr : TableManager<int, TypeTaskAward>
{
    private static TypeTaskAwardMgr sInstance = null;
    public static TypeTaskAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeTaskAwardMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeTaskAward obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_task_award");
    }

    /// <summary>
    /// Lookup by id through GetItem; null when absent.
    /// </summary>
    public TypeTaskAward GetItemAt(int id)
    {
        return GetItem(id);
    }
}
