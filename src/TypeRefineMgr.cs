/*
 * Maps type_refine rows keyed by quality, each with six pos strings. The singleton manager fetches
 * one row by quality through the keyed lookup, so each quality value stands for one row.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRefine
{
	public int quality;
	public string pos1;
	public string pos2;
	public string pos3;
	public string pos4;
	public string pos5;
	public string pos6;

    public int Key()
    {
		return quality;
    }

}

public class TypeRefineMgr : TableManager<int, TypeRefine>
{
    private static TypeRefineMgr sInstance = null;
    public static TypeRefineMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRefineMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRefine obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_refine"); }

    /// <summary>
    /// Direct key lookup, since Key() returns quality.
    /// </summary>
    public TypeRefine GetItemAt(int quality)
    {
        return this.GetItem(quality);
    }
}
