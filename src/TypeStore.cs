using System.Reflection;

/// <summary>
/// Store row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeStore
{
    public int id;

    public int Key()
    {
        return id;
    }
}
