/// <summary>
/// Singleton for type_sign, keyed by TypeSign.Key().
/// </summary>
public class TypeSignMgr : TableManager<int, TypeSign>
{
    private static TypeSignMgr sInstance = null;
    public static TypeSignMgr It
    {
        get
        {
            // The first caller builds the manager; later callers get that same object.
            if (sInstance == null)
            {
                sInstance = new TypeSignMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSign obj)
    {
        // Key() returns id, so a row with id 2 is stored under key 2.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        // The table name goes through TableUtil.GetPathFromName, which decides the actual path.
        return TableUtil.GetPathFromName("type_sign");
    }
}
