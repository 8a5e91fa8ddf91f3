/*
 * Maps type_relation rows keyed by id, each with a name, two property ids with values and one
 * is_percent flag shared by both. The singleton manager fetches a row by that id.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRelation
{
	public int id;
	public string name;
	public int propertyid1;
	public int propertyvalue1;
	public int propertyid2;
	public int propertyvalue2;
	public int is_percent;

    public int Key()
    {
		return id;
    }

}

public class TypeRelationMgr : TableManager<int, TypeRelation>
{
    private static TypeRelationMgr sInstance = null;
    public static TypeRelationMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRelationMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRelation obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_relation"); }

    /// <summary>
    /// Direct key lookup through GetItem; no scan is needed because id is the key.
    /// </summary>
    public TypeRelation GetItemAt(int id)
    {
        return this.GetItem(id);
    }
}
