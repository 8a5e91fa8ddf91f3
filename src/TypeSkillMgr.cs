/// <summary>
/// Singleton for type_skill, keyed by TypeSkill.Key().
/// </summary>
public class TypeSkillMgr : TableManager<int, TypeSkill>
{
    private static TypeSkillMgr sInstance = null;
    public static TypeSkillMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSkillMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSkill obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_skill");
    }

    /// <summary>
    /// Lookup by id through GetItem; null when absent.
    /// </summary>
    public TypeSkill GetItemAt(int id)
    {
        return GetItem(id);
    }
}
