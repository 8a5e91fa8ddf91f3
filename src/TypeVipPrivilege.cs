using System.Reflection;

/// <summary>
/// VIP privilege row: the value of one function for each VIP level 0..12.
/// </summary>
[Obfuscation(Exclude = true)]
public class TypeVipPrivilege
{
    public int id;
    public int func_id;
    public int vip0;
    public int vip1;
    public int vip2;
    public int vip3;
    public int vip4;
    public int vip5;
    public int vip6;
    public int vip7;
    public int vip8;
    public int vip9;
    public int vip10;
    public int vip11;
    public int vip12;

    public int Key()
    {
        return id;
    }
}
