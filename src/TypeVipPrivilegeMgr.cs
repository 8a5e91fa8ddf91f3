/// <summary>
/// Singleton for type_vip_privilege, keyed by TypeVipPrivilege.Key().
/// </summary>
public class TypeVipPrivilegeMgr : TableManager<int, TypeVipPrivilege>
{
    private static TypeVipPrivilegeMgr sInstance = null;
    public static TypeVipPrivilegeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeVipPrivilegeMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeVipPrivilege obj)
    {
        return obj.Key();
    }
    public override int indexRead()
    {
        return 1;
    }
    public override string TablePath()
    {
        return TableUtil.GetPathFromName("type_vip_privilege");
    }

    /// <summary>
    /// Lookup by id through GetItem; null when absent.
    /// </summary>
    public TypeVipPrivilege GetItemAt(int id)
    {
        return GetItem(id);
    }
}
