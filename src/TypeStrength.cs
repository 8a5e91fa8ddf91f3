using System.Reflection;

/// <summary>
/// Strengthen row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeStrength
{
    public int id;

    public int Key()
    {
        return id;
    }
}
