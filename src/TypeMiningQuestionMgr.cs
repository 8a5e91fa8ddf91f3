/*
 * Lazily creates one manager for "type_mining_question" keyed by question_id.
 */
using UnityEngine;

public class TypeMiningQuestionMgr : TableManager<int, TypeMiningQuestion>
{
   private static TypeMiningQuestionMgr sInstance = null;
   public static TypeMiningQuestionMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMiningQuestionMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMiningQuestion obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_mining_question");
	}
	/// <summary>
	/// Returns every question row from GetAllItem. No random pick or answer check is done in this
	/// class.
	/// </summary>
	public TypeMiningQuestion[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
