/*
 * Holds rows of the type_pet_god table, each with up to three property bonuses and keyed by the
 * ids field rather than id. Callers ask by the pair of id and god_lvl, which is not the key, so
 * GetItemAt walks every row instead of using the keyed lookup.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypePetGod
{
	public int ids;
	public int id;
	public int god_lvl;
	public int god_exp;
	public int property1;
	public int value1;
	public int is_percent1;
	public int is_pvp1;
	public int property2;
	public int value2;
	public int is_percent2;
	public int is_pvp2;
	public int property3;
	public int value3;
	public int is_percent3;
	public int is_pvp3;
	public int total_exp;

    public int Key()
    {
		return ids;
    }

}

public class TypePetGodMgr : TableManager<int, TypePetGod>
{
    private static TypePetGodMgr sInstance = null;
    public static TypePetGodMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePetGodMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypePetGod obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_pet_god"); }

    /// <summary>
    /// Returns the first row matching both id and god_lvl, or null. Example: for id 5 and god_lvl
    /// 2, a row with id 5 and god_lvl 1 is skipped and the next row with id 5 and god_lvl 2 is
    /// returned.
    /// </summary>
    public TypePetGod GetItemAt(int id,int god_lvl)
    {

        TypePetGod item = null;
        TypePetGod[] allItem = this.GetAllItem();

        foreach (TypePetGod v in allItem)
        {
            if (v.id == id && v.god_lvl == god_lvl)
            {
                item = v;
                break;
            }
        }
        return item;


    }




}
