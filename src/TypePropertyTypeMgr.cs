/*
 * Maps type_property_type rows, each with a name, a fight factor and description text, keyed by
 * id. The singleton manager answers direct lookups by that id through GetItemAt.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypePropertyType
{
	public int id;
	public string name;
	public int fight_factor;
	public string fight_desc;
	public string remark;

    public int Key()
    {
		return id;
    }

}

public class TypePropertyTypeMgr : TableManager<int, TypePropertyType>
{
    private static TypePropertyTypeMgr sInstance = null;
    public static TypePropertyTypeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypePropertyTypeMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypePropertyType obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_property_type"); }

    /// <summary>
    /// A direct key lookup; an unknown id gives whatever GetItem returns for a missing key.
    /// </summary>
    public TypePropertyType GetItemAt(int id)
    {
        return this.GetItem(id);
    }
}
