using System.Reflection;

/// <summary>
/// Skill attribute per skill and level; percent and suck are scaled by 0.01 by the reader.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSkillAttribute
{
    public int id;
    public int skillid;
    public int level;
    public int fix;
    public float percent;
    public float suck;

    public int Key()
    {
        return id;
    }
}
