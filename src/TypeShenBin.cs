using System.Reflection;

/// <summary>
/// Weapon row: slot, level, one property bonus (p_id, p_value) and a skill.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeShenBin
{
    public int id;
    public string name;
    public int pos;
    public int level;
    public string desc;
    public int p_id;
    public int p_value;
    public int skill_id;

    public int Key()
    {
        return id;
    }
}
