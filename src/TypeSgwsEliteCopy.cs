using System.Reflection;

/// <summary>
/// Elite copy row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSgwsEliteCopy
{
    public int id;

    public int Key()
    {
        return id;
    }
}
