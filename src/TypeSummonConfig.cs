using System.Reflection;

/// <summary>
/// Cost of one summon type; it has no id, so it is keyed by summontype.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSummonConfig
{
    public int summontype;
    public int costitemid;
    public int costitemnum;
    public int costmoneyid;
    public int costmoneynum;
    public int needpoint;

    public int Key()
    {
        return summontype;
    }
}
