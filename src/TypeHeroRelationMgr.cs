/*
 * Serves the "type_hero_relation" rows from one lazily built instance keyed by id. Neither
 * GetItemAt overload uses the key. Each one scans every row in table order: the first collects all
 * rows for a hero, and the second returns the first row that matches a hero, a relation type and a
 * numeric target.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class TypeHeroRelationMgr : TableManager<int, TypeHeroRelation>
{
   private static TypeHeroRelationMgr sInstance = null;
   public static TypeHeroRelationMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHeroRelationMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHeroRelation obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_hero_relation");
	}

	/// <summary>
	/// Returns null, not an empty array, when the hero has no rows, so callers must test for null
	/// before iterating.
	/// </summary>
	public TypeHeroRelation[] GetItemAt(int hero_id)
	{
		var all = GetAllItem ();
		List<TypeHeroRelation> list = new List<TypeHeroRelation>();
		foreach (var item in all)
		{
			if(item.hero_id == hero_id)
			{
				list.Add(item);
			}
		}
		
		if (list.Count > 0) 
		{
			TypeHeroRelation[] ret = new TypeHeroRelation[list.Count];
			list.CopyTo (ret);
			return ret;
		}
		return null;
	}
	/// <summary>
	/// With hero 5, type 2 and target 7, a row whose target_id is "7" matches, while a row holding
	/// "7;8" fails to parse and is passed over. Any exception during the scan is logged and null is
	/// returned.
	/// </summary>
	public TypeHeroRelation GetItemAt(int hero_id, int relation_type, int target_id)
	{
		var all = GetAllItem ();
		TypeHeroRelation ret = null;
		try
		{
			foreach (var item in all)
			{
				// target_id is stored as text, so each row is parsed here; rows whose value is
				// not numeric are skipped and the scan goes on.
				int value;
				if (!int.TryParse(item.target_id, out value))
				{
					continue;
				}
				if(item.hero_id == hero_id && item.relation_type == relation_type && value == target_id)
				{
					ret = item;
					break;
				}
			}
		}
		catch(Exception e)
		{
			Debug.LogError(e.ToString());
		}
				
		return ret;
	}
}
