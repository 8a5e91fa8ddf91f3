/*
 * Lazily creates one manager for "type_jifen_store" with rows keyed by id. GetData passes through
 * every row from GetAllItem with no filtering.
 */
using UnityEngine;

public class TypeJifenStoreMgr : TableManager<int, TypeJifenStore>
{
   private static TypeJifenStoreMgr sInstance = null;
   /// <summary>
   /// Created on the first read of It and reused for every read after that.
   /// </summary>
   public static TypeJifenStoreMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeJifenStoreMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeJifenStore obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_jifen_store");
	}
	public TypeJifenStore[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
