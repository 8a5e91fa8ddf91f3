/*
 * Lazily creates one manager for "type_monster_level" keyed by id.
 */
using UnityEngine;

public class TypeMonsterLevelMgr : TableManager<int, TypeMonsterLevel>
{
   private static TypeMonsterLevelMgr sInstance = null;
   public static TypeMonsterLevelMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMonsterLevelMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMonsterLevel obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_monster_level");
	}

	/// <summary>
	/// Scans rows in order and returns the first whose quality and level are both equal to the
	/// arguments, or null if none match. For quality 3 and level 10, a row with quality 3 and level
	/// 9 is passed over.
	/// </summary>
	public TypeMonsterLevel GetItemAt(int quality,int level)
	{
		var all = GetAllItem ();

		TypeMonsterLevel ret = null;
		foreach (var item in all)
		{
			if(item.quality == quality && item.level == level)
			{
				ret = item;
				break;
			}
		}
		return ret;	
	}
}
