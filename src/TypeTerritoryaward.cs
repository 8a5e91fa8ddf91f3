using System.Reflection;

/// <summary>
/// Territory award row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTerritoryaward
{
    public int id;

    public int Key()
    {
        return id;
    }
}
