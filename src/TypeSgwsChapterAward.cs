/*
 * Declares a data row with chapter, starnum and award values, keyed by id.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeSgwsChapterAward
{
    public int id;
    public int chapter;
    public int starnum;
    public int award;
    public int Key()
    {
        return id;
    }
}
