using System.Reflection;

/// <summary>
/// Map info row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class StrMapInfoData
{
    public int id;

    public int Key()
    {
        return id;
    }
}
