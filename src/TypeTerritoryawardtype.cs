using System.Reflection;

/// <summary>
/// Territory award type row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTerritoryawardtype
{
    public int id;

    public int Key()
    {
        return id;
    }
}
