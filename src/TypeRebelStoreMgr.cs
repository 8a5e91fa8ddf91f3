/*
 * Maps type_rebel_store rows keyed by id, each with the item offered, the item and money needed to
 * buy it, a required level and a discount value. The singleton manager returns the whole row array
 * through GetData.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRebelStore
{
	public int id;
	public int itemid;
	public int itemnum;
	public int needitemid;
	public int needitemnum;
	public int needmoneyid;
	public int needmoneynum;
	public int needlevel;
	public int discount;

    public int Key()
    {
		return id;
    }

}

public class TypeRebelStoreMgr : TableManager<int, TypeRebelStore>
{
    private static TypeRebelStoreMgr sInstance = null;
    public static TypeRebelStoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRebelStoreMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRebelStore obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_rebel_store"); }

    /// <summary>
    /// Returns GetAllItem unchanged; checks on needlevel or costs are not made in this class.
    /// </summary>
    public TypeRebelStore[] GetData()
    {
        TypeRebelStore[] allItems = this.GetAllItem();
        return allItems;
    }
}
