/*
 * Keeps the "type_level_function" rows in a single lazily created manager keyed by id. GetData
 * returns all rows; because level is not the key, finding the rows for a level means scanning
 * them.
 */
using UnityEngine;

public class TypeLevelFunctionMgr : TableManager<int, TypeLevelFunction>
{
   private static TypeLevelFunctionMgr sInstance = null;
   public static TypeLevelFunctionMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeLevelFunctionMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeLevelFunction obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_level_function");
	}
	public TypeLevelFunction[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
