/*
 * Holds type_pet_star rows that give requirements and running totals for each quality and star
 * pair, keyed by id. Callers look rows up by quality and star, which are not the key, so GetItemAt
 * scans the table rather than using GetItem.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypePetStar
{
	public int id;
	public int quality;
	public int star;
	public int need_level;
	public int need_item_id;
	public int need_item_num;
	public int piece_num;
	public int money_id;
	public int money_num;
	public int inc_percent;
	public int property_trans;
	public int total_item_num;
	public int total_piece_num;
    public int total_money;
    public int Key()
    {
		return id;
    }

}

public class TypePetStarMgr : TableManager<int, TypePetStar>
{
    private static TypePetStarMgr sInstance = null;
    public static TypePetStarMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePetStarMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypePetStar obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_pet_star"); }

    /// <summary>
    /// Returns the first row whose quality and star both match, or null when the pair is absent.
    /// Example: quality 4 with star 2 matches only a row holding exactly those two values, whatever
    /// its id.
    /// </summary>
    public TypePetStar GetItemAt(int quality,int star)
    {
        TypePetStar[] intems = this.GetAllItem();
        TypePetStar item = null;
        foreach (TypePetStar t in intems)
        {
            if (t.quality ==quality && t.star == star)
            {
                item = t;
                break;
            }
        }
        return item;
    }
}
