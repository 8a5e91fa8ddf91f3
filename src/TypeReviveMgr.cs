/*
 * Maps type_revive rows keyed by id, each with a stay value, hp ratio, money cost, increase ratio
 * and buff time. Besides the singleton, the manager offers GetItemsBelow, which scans every row
 * and gathers those under a given id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeRevive
{
    public int id;
    public string name;
    public int stay;
    public int hp_ratio;
    public int cost_money_id;
    public int cost_money_num;
    public int inc_ratio;
    public int buff_time;

    public int Key()
    {
        return id;
    }
}

public class TypeReviveMgr : TableManager<int, TypeRevive>
{
	#region Singleton

	private static TypeReviveMgr sInstance = null;
	public static TypeReviveMgr It
	{
		get
		{
			if (sInstance == null)
			{
				sInstance = new TypeReviveMgr();
			}

			return sInstance;
		}
	}

	#endregion

	public override int MakeKey(TypeRevive obj)
	{
		return obj.Key();
	}

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_revive"); }

	/// <summary>
	/// Every row whose id is strictly below the argument. For example, 3 gives ids 1 and 2. It returns null, not an empty array, when nothing qualifies.
	/// </summary>
	public TypeRevive[] GetItemsBelow(int id)
	{
		TypeRevive[] items = this.GetAllItem();
		System.Collections.Generic.List<TypeRevive> list = new System.Collections.Generic.List<TypeRevive>();
		foreach (TypeRevive item in items)
		{
			// Rows are taken in GetAllItem order, so the result keeps that order rather than
			// sorting by id.
			if (item.id < id)
				list.Add(item);
		}

		// The list is copied into an array of exactly list.Count elements; an empty result comes
		// back as null, so callers must check for null before looping.
		if (list.Count > 0)
		{
			TypeRevive[] revives = new TypeRevive[list.Count];
			list.CopyTo(revives);
			return revives;
		}
			
		return null;
	}
}
