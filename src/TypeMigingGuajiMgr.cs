/*
 * Serves TypeMigingGuaji rows read from the "type_mining_guaji" table, using one lazily created
 * manager keyed by id. GetData returns all rows without filtering.
 */
using UnityEngine;

public class TypeMigingGuajiMgr : TableManager<int, TypeMigingGuaji>
{
   private static TypeMigingGuajiMgr sInstance = null;
   public static TypeMigingGuajiMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMigingGuajiMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMigingGuaji obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_mining_guaji");
	}
	public TypeMigingGuaji[] GetData()
	{
		
		var ret = GetAllItem ();
		return ret;
	}
}
