using System.Reflection;

/// <summary>
/// Treasure melting cost per slot; it has no id, so it is keyed by pos.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeTreasureMelting
{
    public int pos;
    public int gemid;
    public int cost_money_id;
    public int cost_money_num;

    public int Key()
    {
        return pos;
    }
}
