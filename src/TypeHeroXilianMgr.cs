/*
 * Lazily builds one manager for "type_hero_xilian" with rows keyed by lock_num. GetItemAt
 * therefore takes a lock_num value and looks it up with the base class's GetItem.
 */
using UnityEngine;

public class TypeHeroXilianMgr : TableManager<int, TypeHeroXilian>
{
   private static TypeHeroXilianMgr sInstance = null;
   public static TypeHeroXilianMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHeroXilianMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHeroXilian obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_hero_xilian");
	}
	public TypeHeroXilian GetItemAt(int lock_num)
	{
		
		var ret = GetItem (lock_num);
		return ret;
	}
}
