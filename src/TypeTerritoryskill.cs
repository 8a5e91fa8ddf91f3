using System.Reflection;

/// <summary>
/// Territory skill row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTerritoryskill
{
    public int id;

    public int Key()
    {
        return id;
    }
}
