/*
 * Holds the "type_monster" rows in one lazily created manager keyed by id. GetItemAt forwards an
 * id to the base class's GetItem, and GetData returns every row from GetAllItem.
 */
using UnityEngine;

public class TypeMonsterMgr : TableManager<int, TypeMonster>
{
   private static TypeMonsterMgr sInstance = null;
   /// <summary>
   /// Built on the first read and reused afterwards.
   /// </summary>
   public static TypeMonsterMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMonsterMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMonster obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_monster");
	}

	public TypeMonster GetItemAt(int id)
	{

		var ret = GetItem (id);
		return ret;

	}	

	public TypeMonster[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
