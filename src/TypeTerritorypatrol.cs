using System.Reflection;

/// <summary>
/// Territory patrol row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTerritorypatrol
{
    public int id;

    public int Key()
    {
        return id;
    }
}
