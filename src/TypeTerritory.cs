using System.Reflection;

/// <summary>
/// Territory row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTerritory
{
    public int id;

    public int Key()
    {
        return id;
    }
}
