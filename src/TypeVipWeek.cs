using System.Reflection;

/// <summary>
/// VIP weekly row; only its key is read.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeVipWeek
{
    public int id;

    public int Key()
    {
        return id;
    }
}
