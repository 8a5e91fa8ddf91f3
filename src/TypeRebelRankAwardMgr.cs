/*
 * Maps type_rebel_rank_award rows keyed by id, each holding a ranklowest and rankhighest pair with
 * two award ids. The singleton manager exposes only the full row array, so no search by rank is
 * done in this class.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRebelRankAward
{
	public int id;
	public int ranklowest;
	public int rankhighest;
	public int awardid1;
	public int awardid2;

    public int Key()
    {
		return id;
    }

}

public class TypeRebelRankAwardMgr : TableManager<int, TypeRebelRankAward>
{
    private static TypeRebelRankAwardMgr sInstance = null;
    public static TypeRebelRankAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRebelRankAwardMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRebelRankAward obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_rebel_rank_award"); }

    /// <summary>
    /// Returns all rows from GetAllItem as they are, in the base's order.
    /// </summary>
    public TypeRebelRankAward[] GetData()
    {
        TypeRebelRankAward[] allItems = this.GetAllItem();
        return allItems;
    }
}
