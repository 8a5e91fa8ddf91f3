/*
 * Holds rows of the type_pet_level table keyed by the ids field, each giving costs and totals for
 * one pet id at one level. Lookups come by id and level together, which is not the key, so
 * GetItemAt scans the whole row array.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypePetLevel
{
	public int ids;
	public int id;
	public int level;
	public int needexp;
	public int money_num;
	public int money_id;
	public int p1;
	public int p2;
	public int p3;
	public int p4;
	public int p5;
	public int total_exp;
    public int total_money;
    public int Key()
    {
		return ids;
    }

}

public class TypePetLevelMgr : TableManager<int, TypePetLevel>
{
    private static TypePetLevelMgr sInstance = null;
    public static TypePetLevelMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePetLevelMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypePetLevel obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_pet_level"); }

    /// <summary>
    /// Returns the first row where both id and level match, or null. Example: id 3 and level 10
    /// passes over rows for other pets at level 10 and rows for pet 3 at other levels.
    /// </summary>
    public TypePetLevel GetItemAt(int id,int level)
    {

        TypePetLevel item = null;
        TypePetLevel[] allItem = this.GetAllItem();

        foreach (TypePetLevel v in allItem)
        {
            if (v.id == id && v.level == level)
            {
                item = v;
                break;
            }
        }
        return item;


    }




}
