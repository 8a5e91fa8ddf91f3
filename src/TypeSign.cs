using System.Reflection;

/// <summary>
/// Sign-in row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSign
{
    public int id;

    public int Key()
    {
        return id;
    }
}
