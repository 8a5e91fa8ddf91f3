/*
 * Maps type_rebel_award rows keyed by id, each pairing an item and amount with a needexploit value
 * and a minlevel to maxlevel span. The singleton manager returns them only as a whole array, so no
 * level filtering happens here.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRebelAward
{
	public int id;
	public int itemid;
	public int itemnum;
	public int needexploit;
	public int minlevel;
	public int maxlevel;

    public int Key()
    {
		return id;
    }

}

public class TypeRebelAwardMgr : TableManager<int, TypeRebelAward>
{
    private static TypeRebelAwardMgr sInstance = null;
    public static TypeRebelAwardMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRebelAwardMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRebelAward obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_rebel_award"); }

    /// <summary>
    /// Returns GetAllItem unchanged; matching a row to a player's level is not done in this class.
    /// </summary>
    public TypeRebelAward[] GetData()
    {
        TypeRebelAward[] allItems = this.GetAllItem();
        return allItems;
    }
}
