/*
 * Maps type_quality rows whose key is the quality value itself rather than a separate id. Each row
 * carries a name and a color string, and the singleton manager fetches one by quality.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeQuality
{
	public int quality;
	public string name;
	public string color;

    public int Key()
    {
		return quality;
    }

}

public class TypeQualityMgr : TableManager<int, TypeQuality>
{
    private static TypeQualityMgr sInstance = null;
    public static TypeQualityMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeQualityMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeQuality obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_quality"); }

    /// <summary>
    /// Because Key() returns quality, this is a direct key lookup with no scan.
    /// </summary>
    public TypeQuality GetItemAt(int quality)
    {
        return this.GetItem(quality);
    }
}
