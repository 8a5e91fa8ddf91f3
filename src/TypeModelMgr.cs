/*
 * Lazily creates one manager for "type_model" keyed by id. GetItemAt is the keyed lookup, and
 * GetItemAtPath scans all rows for a matching model_path.
 */
using UnityEngine;
using System.Collections.Generic;

public class TypeModelMgr : TableManager<int, TypeModel>
{
   private static TypeModelMgr sInstance = null;
   public static TypeModelMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeModelMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeModel obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_model");
	}
	public TypeModel GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}

	/// <summary>
	/// Compares with string ==, which is exact and case-sensitive, so "Hero" and "hero" do not
	/// match. Several rows may share a path and all of them are returned in table order; null is
	/// returned when none match.
	/// </summary>
	public TypeModel[] GetItemAtPath(string model_path)
	{
		var all = GetAllItem ();
		List<TypeModel> list = new List<TypeModel>();
		foreach (var item in all)
		{
			if(item.model_path == model_path)
			{
				list.Add(item);
			}
		}
		
		if (list.Count > 0) 
		{
			TypeModel[] ret = new TypeModel[list.Count];
			list.CopyTo (ret);
			return ret;
		}
		return null;
	}
}
