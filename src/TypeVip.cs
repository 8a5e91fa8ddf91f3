using System.Reflection;

/// <summary>
/// VIP level row, keyed by level.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeVip
{
    public int level;
    public int exp;
    public int vipaward;
    public string desc;
    public int firstaward;

    public int Key()
    {
        return level;
    }
}
