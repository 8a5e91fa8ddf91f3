/*
 * Lazily creates one manager over "type_herosouls_trials" and keys rows by id.
 */
using UnityEngine;

public class TypeHerosoulsTrialsMgr : TableManager<int, TypeHerosoulsTrials>
{
   private static TypeHerosoulsTrialsMgr sInstance = null;
   public static TypeHerosoulsTrialsMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHerosoulsTrialsMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHerosoulsTrials obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_herosouls_trials");
	}
	/// <summary>
	/// Returns the full row set from GetAllItem. No filtering by rand_type, weight or any other
	/// field happens here.
	/// </summary>
	public TypeHerosoulsTrials[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
