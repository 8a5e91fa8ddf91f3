/*
 * Holds the "type_jifen_duan" rows in one lazily created instance keyed by duanwei. GetData
 * returns every row from GetAllItem, and nothing here searches by score.
 */
using UnityEngine;

public class TypeJifenDuanMgr : TableManager<int, TypeJifenDuan>
{
   private static TypeJifenDuanMgr sInstance = null;
   public static TypeJifenDuanMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeJifenDuanMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeJifenDuan obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_jifen_duan");
	}
	public TypeJifenDuan[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
