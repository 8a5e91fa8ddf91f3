/*
 * Lazily creates one manager for "type_mail" with rows keyed by type. GetItemAt therefore takes a
 * type value and forwards it to the base class's GetItem.
 */
using UnityEngine;

public class TypeMailMgr : TableManager<int, TypeMail>
{
   private static TypeMailMgr sInstance = null;
   public static TypeMailMgr It
   {
        get
        {
             if (sInstance == null)
             {
				 sInstance = new TypeMailMgr();
             }
             return sInstance;
        }
   }

	public override int MakeKey(TypeMail obj)
	{
		return obj.Key();
	}
	public override int indexRead()
	{
		return 1;
	}
	public override string TablePath()
	{
		return TableUtil.GetPathFromName("type_mail");
	}

	public TypeMail GetItemAt(int type)
	{
		
		var ret = GetItem (type);
		return ret;
	}
}
