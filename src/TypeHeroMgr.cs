/*
 * Loads the "type_hero" table through the TableManager base and keys each TypeHero row by the
 * value of its Key method. One lazily created shared instance is exposed, and its GetData returns
 * every row from GetAllItem.
 */
using UnityEngine;

public class TypeHeroMgr : TableManager<int, TypeHero>
{
   private static TypeHeroMgr sInstance = null;
   public static TypeHeroMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHeroMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHero obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_hero");
	}
	public TypeHero[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
