using System.Reflection;

/// <summary>
/// Chapter row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSgwsChapter
{
    public int id;

    public int Key()
    {
        return id;
    }
}
