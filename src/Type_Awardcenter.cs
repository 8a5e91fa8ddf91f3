using System.Reflection;

/// <summary>
/// Award center row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class Type_Awardcenter
{
    public int id;

    public int Key()
    {
        return id;
    }
}
