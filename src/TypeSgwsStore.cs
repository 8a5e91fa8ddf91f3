using System.Reflection;

/// <summary>
/// Shop row: goods, price in money or items, star and level limits, buy count.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeSgwsStore
{
    public int id;
    public int itemtype;
    public int itemid;
    public int itemnum;
    public int costmoneytype;
    public int costmoneynum;
    public int costitemid;
    public int costitemnum;
    public int needstar;
    public int needlevel;
    public int buytimes;

    public int Key()
    {
        return id;
    }
}
