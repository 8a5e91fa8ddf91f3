/*
 * Lazily creates a single manager for "type_hero_wake_compose". Rows are keyed by id, and
 * GetItemAt forwards that id to the base class's GetItem.
 */
using UnityEngine;

public class TypeHeroWakeComposeMgr : TableManager<int, TypeHeroWakeCompose>
{
   private static TypeHeroWakeComposeMgr sInstance = null;
   public static TypeHeroWakeComposeMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHeroWakeComposeMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHeroWakeCompose obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_hero_wake_compose");
	}
	/// <summary>
	/// The parameter is the row id, the same value MakeKey takes from each row.
	/// </summary>
	public TypeHeroWakeCompose GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}
}
