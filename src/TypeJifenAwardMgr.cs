/*
 * One lazily created manager for "type_jifen_award" with rows keyed by id. GetData returns all
 * rows unfiltered, so any matching on type or levels is left to the caller.
 */
using UnityEngine;

public class TypeJifenAwardMgr : TableManager<int, TypeJifenAward>
{
   private static TypeJifenAwardMgr sInstance = null;
   public static TypeJifenAwardMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeJifenAwardMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeJifenAward obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_jifen_award");
	}
	public TypeJifenAward[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
