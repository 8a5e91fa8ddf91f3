using System.Reflection;

/// <summary>
/// Summon pool row: a hero and its weight within a summon type.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSummon
{
    public int id;
    public int heroid;
    public int summontype;
    public int weight;

    public int Key()
    {
        return id;
    }
}
