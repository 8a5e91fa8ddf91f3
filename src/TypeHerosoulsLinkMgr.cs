/*
 * Lazily creates one manager for "type_herosouls_link" with rows keyed by id. GetItemAt forwards
 * that id straight to the base class's GetItem.
 */
using UnityEngine;

public class TypeHerosoulsLinkMgr : TableManager<int, TypeHerosoulsLink>
{
   /// <summary>
   /// Stays null until It is read for the first time.
   /// </summary>
   private static TypeHerosoulsLinkMgr sInstance = null;
   public static TypeHerosoulsLinkMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHerosoulsLinkMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHerosoulsLink obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_herosouls_link");
	}
	public TypeHerosoulsLink GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}
}
