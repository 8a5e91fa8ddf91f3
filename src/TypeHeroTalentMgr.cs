/*
 * Provides one shared manager over the "type_hero_talent" table, created lazily and keyed by
 * talent id. GetItemAt is a direct key lookup through the base class's GetItem.
 */
using UnityEngine;

public class TypeHeroTalentMgr : TableManager<int, TypeHeroTalent>
{
   private static TypeHeroTalentMgr sInstance = null;
   /// <summary>
   /// Created on the first read, and every later read returns the same object.
   /// </summary>
   public static TypeHeroTalentMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHeroTalentMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHeroTalent obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_hero_talent");
	}
	public TypeHeroTalent GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}
}
