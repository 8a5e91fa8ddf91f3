/*
 * Serves the "type_item" rows from one lazily created instance keyed by id. GetItemAtID is the
 * keyed lookup. GetItemAt and GetItemAtSub instead scan all rows and collect those whose type or
 * sub_type equals the argument.
 */
using UnityEngine;
using System.Collections.Generic;

public class TypeItemMgr : TableManager<int, TypeItem>
{
   private static TypeItemMgr sInstance = null;
   public static TypeItemMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeItemMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeItem obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_item");
	}

	/// <summary>
	/// Filters by type, not by id. The result keeps table order and is null when no row has that
	/// type.
	/// </summary>
	public TypeItem[] GetItemAt(int type)
	{
		var all = GetAllItem ();

		List<TypeItem> list = new List<TypeItem> ();
		foreach(var item in all)
		{
			if(item.type == type)
			{
				list.Add(item);
			}
		}
		if (list.Count == 0) 
		{
			return null;
		}
		TypeItem[] ret = new TypeItem[list.Count];
		list.CopyTo (ret);
		return ret;
	}



	/// <summary>
	/// Runs the same scan as GetItemAt but compares sub_type. For sub_type 3 with no matching rows,
	/// it returns null rather than an empty array.
	/// </summary>
	public TypeItem[] GetItemAtSub(int sub_type)
	{
		var all = GetAllItem ();
		
		List<TypeItem> list = new List<TypeItem> ();
		foreach(var item in all)
		{
			if(item.sub_type == sub_type)
			{
				list.Add(item);
			}
		}
		if (list.Count == 0) 
		{
			return null;
		}
		TypeItem[] ret = new TypeItem[list.Count];
		list.CopyTo (ret);
		return ret;
	}






	public TypeItem[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
	
	/// <summary>
	/// A keyed lookup through GetItem. Use this method, not GetItemAt, to fetch an item by id.
	/// </summary>
	public TypeItem GetItemAtID(int id)
	{
		var ret = GetItem (id);
		return ret;
	}
}
