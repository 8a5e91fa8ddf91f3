/*
 * Holds the "type_mall" rows in one lazily created manager keyed by id. GetData returns all rows,
 * so any grouping by type is left to callers.
 */
using UnityEngine;

public class TypeMallMgr : TableManager<int, TypeMall>
{
   private static TypeMallMgr sInstance = null;
   public static TypeMallMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMallMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMall obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_mall");
	}
	public TypeMall[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
