/*
 * Lazily creates one manager for "type_mining_black_market" with rows keyed by id.
 */
using UnityEngine;

public class TypeMiningBlackMarketMgr : TableManager<int, TypeMiningBlackMarket>
{
   private static TypeMiningBlackMarketMgr sInstance = null;
   public static TypeMiningBlackMarketMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMiningBlackMarketMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMiningBlackMarket obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_mining_black_market");
	}
	/// <summary>
	/// Forwards the id to the base class's GetItem. Only the id is used; needlevel and the other
	/// fields play no part in the lookup.
	/// </summary>
	public TypeMiningBlackMarket GetItemAt(int id)
	{
		
		var ret = GetItem (id);
		return ret;
	}
}
