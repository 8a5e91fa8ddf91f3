/*
 * Defines TypePetMap rows from the type_pet_map table, each naming up to three pet ids and three
 * property bonuses, keyed by id. The singleton manager offers only the full row array, so any
 * search by pet id happens outside this class.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypePetMap
{
	public int id;
	public string name;
	public int pet_id1;
	public int pet_id2;
	public int pet_id3;
	public int property1;
	public int value1;
	public int is_percent1;
	public int property2;
	public int value2;
	public int is_percent2;
	public int property3;
	public int value3;
	public int is_percent3;

    public int Key()
    {
		return id;
    }

}

public class TypePetMapMgr : TableManager<int, TypePetMap>
{
    private static TypePetMapMgr sInstance = null;
    public static TypePetMapMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePetMapMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypePetMap obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_pet_map"); }

    /// <summary>
    /// Hands back GetAllItem unchanged, in the order the base keeps the rows.
    /// </summary>
    public TypePetMap[] GetData()
    {
        TypePetMap[] allItems = this.GetAllItem();
        return allItems;
    }

}
