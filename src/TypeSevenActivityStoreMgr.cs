/*
 * Maps type_seven_activity_store rows keyed by openday, so each day value stands for one row with
 * its item, price, original price and limit. The singleton manager fetches the row for a given
 * day.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeSevenActivityStore
{
	public int openday;
	public int award_type;
	public int itemid;
	public int itemnum;
	public int moneyid;
	public int moneynum;
	public int original_money;
	public int limit;

    public int Key()
    {
		return openday;
    }

}

public class TypeSevenActivityStoreMgr : TableManager<int, TypeSevenActivityStore>
{
    private static TypeSevenActivityStoreMgr sInstance = null;
    public static TypeSevenActivityStoreMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSevenActivityStoreMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeSevenActivityStore obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_seven_activity_store"); }

    /// <summary>
    /// The day argument is the openday key, so this is a direct lookup with no scan.
    /// </summary>
    public TypeSevenActivityStore GetItemAt(int day)
    {
        return this.GetItem(day);
    }
}
