/*
 * Lazily creates one manager for "type_monthcard" with rows keyed by card_id. The id parameter of
 * GetItemAt is therefore a card_id, passed straight to the base class's GetItem.
 */
using UnityEngine;

public class TypeMonthcardMgr : TableManager<int, TypeMonthcard>
{
   private static TypeMonthcardMgr sInstance = null;
   public static TypeMonthcardMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMonthcardMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMonthcard obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_monthcard");
	}

	public TypeMonthcard GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}

}
