/*
 * Lazily creates one manager for "type_master" keyed by level. GetData returns every row from
 * GetAllItem, and nothing here looks rows up by the level of any single group.
 */
using UnityEngine;

public class TypeMasterMgr : TableManager<int, TypeMaster>
{
   private static TypeMasterMgr sInstance = null;
   public static TypeMasterMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMasterMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMaster obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_master");
	}
	public TypeMaster[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
