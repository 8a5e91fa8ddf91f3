/*
 * Lazily creates one manager for "type_hero_wake" and keys rows by level through TypeHeroWake.Key.
 * GetData returns the full row set from GetAllItem with no filtering.
 */
using UnityEngine;

public class TypeHeroWakeMgr : TableManager<int, TypeHeroWake>
{
   private static TypeHeroWakeMgr sInstance = null;
   public static TypeHeroWakeMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHeroWakeMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHeroWake obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_hero_wake");
	}
	public TypeHeroWake[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
