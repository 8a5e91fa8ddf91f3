/*
 * Gives one shared manager for the rows of the type_foodwar_rank table. Each row is keyed by its
 * own Key(), and GetData hands out all the rows at once.
 */
using UnityEngine;

public class TypeFoodwarRankMgr : TableManager<int, TypeFoodwarRank>
{
    public TypeFoodwarRankMgr() { }
    private static TypeFoodwarRankMgr sInstance = null;
    public static TypeFoodwarRankMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeFoodwarRankMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeFoodwarRank obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_foodwar_rank");
    }

    public TypeFoodwarRank[] GetData()
    {
        // Returns whatever GetAllItem yields, with no filtering, so callers get every row and do
        // their own selection.
        TypeFoodwarRank[] result = GetAllItem();
        return result;
    }
}
