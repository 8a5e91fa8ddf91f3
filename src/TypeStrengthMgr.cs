/// <summary>
/// Singleton for type_strength, keyed by TypeStrength.Key().
/// </summary>
public class TypeStrengthMgr : TableManager<int, TypeStrength>
{
    private static TypeStrengthMgr sInstance = null;
    public static TypeStrengthMgr It
    {
        get
        {
            // Only the first access creates the manager; every later access returns the stored
            // one.
            if (sInstance == null)
            {
                sInstance = new TypeStrengthMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeStrength obj)
    {
        // Key() returns id, so the row id is the key; a row with id 10 is stored under 10.
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_strength");
    }
}
