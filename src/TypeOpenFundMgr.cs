/*
 * Maps the type_open_fund table into TypeOpenFund rows keyed by id. A singleton manager, created
 * on first access to It, exposes the full row array through GetData, with no filtering by type or
 * count.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeOpenFund
{
	public int id;
	public int type;
	public int count;
	public int award;
	public string desc;

    public int Key()
    {
		return id;
    }

}

public class TypeOpenFundMgr : TableManager<int, TypeOpenFund>
{
    private static TypeOpenFundMgr sInstance = null;
    public static TypeOpenFundMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeOpenFundMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeOpenFund obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_open_fund"); }

    /// <summary>
    /// Returns GetAllItem unchanged, so order and contents are exactly the base's.
    /// </summary>
    public TypeOpenFund[] GetData()
    {
        TypeOpenFund[] allItems = this.GetAllItem();
        return allItems;
    }
}
