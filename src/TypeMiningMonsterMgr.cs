/*
 * Keeps the "type_mining_monster" rows in one lazily created manager keyed by id. GetItemAt
 * forwards the id to the base class's GetItem and does no check against minlevel or maxlevel.
 */
using UnityEngine;

public class TypeMiningMonsterMgr : TableManager<int, TypeMiningMonster>
{
   private static TypeMiningMonsterMgr sInstance = null;
   public static TypeMiningMonsterMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMiningMonsterMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMiningMonster obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_mining_monster");
	}
	public TypeMiningMonster GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}
}
