using System.Reflection;

/// <summary>
/// Title row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTitle
{
    public int id;

    public int Key()
    {
        return id;
    }
}
