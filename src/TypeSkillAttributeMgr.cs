/// <summary>
/// Singleton for type_skill_attribute, keyed by TypeSkillAttribute.Key().
/// </summary>
public class TypeSkillAttributeMgr : TableManager<int, TypeSkillAttribute>
{
    private static TypeSkillAttributeMgr sInstance = null;
    public static TypeSkillAttributeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSkillAttributeMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeSkillAttribute obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_skill_attribute");
    }

    /// <summary>
    /// First row with this skill and level, or null.
    /// </summary>
    public TypeSkillAttribute GetItemAt(int skillid, int level)
    {
        // Scans every row in the order GetAllItem gives them, because the table key is the row id
        // rather than the skill and level pair.
        foreach (TypeSkillAttribute item in GetAllItem())
        {
            // First match wins: for rows (skillid 3, level 1) and (3, 2), GetItemAt(3, 2) skips
            // the first and returns the second, and later rows with the same pair are never
            // reached.
            if (item.skillid == skillid && item.level == level)
                return item;
        }
        // Also reached when the table has no rows.
        return null;
    }
}
