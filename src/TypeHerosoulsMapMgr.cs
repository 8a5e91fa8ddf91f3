/*
 * Keeps the "type_herosouls_map" rows in one lazily created instance keyed by id. GetData returns
 * whatever GetAllItem yields, so callers get every row with no filter applied.
 */
using UnityEngine;

public class TypeHerosoulsMapMgr : TableManager<int, TypeHerosoulsMap>
{
   private static TypeHerosoulsMapMgr sInstance = null;
   public static TypeHerosoulsMapMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHerosoulsMapMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHerosoulsMap obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_herosouls_map");
	}
	public TypeHerosoulsMap[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
