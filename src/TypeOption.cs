/*
 * Loads type_option rows keyed by id and lets callers find a row by its option string. Because
 * option is not the key, that lookup has to walk every row instead of using GetItem.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeOption
{
	public int id;
	public string option;
	public string name;
	public string value;

    public int Key()
    {
		return id;
    }

}

public class TypeOptionMgr : TableManager<int, TypeOption>
{
    private static TypeOptionMgr sInstance = null;
    public static TypeOptionMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeOptionMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeOption obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_option"); }

    public TypeOption[] GetData()
    {
        TypeOption[] allItems = this.GetAllItem();
        return allItems;
    }
    /// <summary>
    /// Returns the first row, in GetAllItem order, whose option equals the argument under
    /// case-sensitive ordinal comparison, or null when nothing matches. A second row with the same
    /// option is never reached.
    /// </summary>
    public TypeOption GetItemAt(string option)
    {
        TypeOption[] items = this.GetAllItem();
        TypeOption value = null;
        foreach(TypeOption type in items)
        {
            if (type.option == option)
            {
                value = type;
                break;
            }
        }
        return value;
    }
}
