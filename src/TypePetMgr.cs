/*
 * Maps type_pet rows, keyed by pet id, each carrying sale values, quality, piece and chip data, a
 * model id and a description. The singleton manager is created on first access to It and answers
 * single lookups by that id through the base GetItem.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypePet
{
	public int id;
	public string name;
	public int itemid;
	public int sell;
	public int quality;
	public int p1;
	public int p2;
	public int p3;
	public int p4;
	public int p5;
	public int sell_money_id_1;
	public int sell_money_num_1;
	public int piece_num;
	public int icon;
    public int chip_id;
    public int modelid;
    public string desc;



    public int Key()
    {
		return id;
    }

}

public class TypePetMgr : TableManager<int, TypePet>
{
    private static TypePetMgr sInstance = null;
    public static TypePetMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePetMgr();
            }
            return sInstance;
        }
    }
    /// <summary>
    /// Keys rows by id, the same value GetItemAt expects, so a caller holding a pet id can look it
    /// up directly.
    /// </summary>
    public override int MakeKey(TypePet obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_pet"); }

    /// <summary>
    /// Lookup by pet id; the result for an unknown id is whatever GetItem returns.
    /// </summary>
    public TypePet GetItemAt(int id)
    {
        return this.GetItem(id);
    }
}
