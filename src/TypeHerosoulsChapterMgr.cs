/*
 * Holds the "type_herosouls_chapter" rows in one lazily created instance keyed by chapter number.
 */
using UnityEngine;

public class TypeHerosoulsChapterMgr : TableManager<int, TypeHerosoulsChapter>
{
   private static TypeHerosoulsChapterMgr sInstance = null;
   public static TypeHerosoulsChapterMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeHerosoulsChapterMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeHerosoulsChapter obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_herosouls_chapter");
	}
	/// <summary>
	/// Looks up a row by chapter number, the value TypeHerosoulsChapter.Key returns, through the
	/// base class's GetItem.
	/// </summary>
	public TypeHerosoulsChapter GetItemAt(int chapter)
	{
		
		var ret = GetItem (chapter);
		return ret;
	}
}
