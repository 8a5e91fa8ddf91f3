using System.Reflection;

/// <summary>
/// Task score award row.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTaskAward
{
    public int id;
    public int needscore;
    public int award;
    public int minlevel;
    public int maxlevel;

    public int Key()
    {
        return id;
    }
}
