/*
 * Maps type_reset_cost rows keyed by times, each holding one int column per function id, named
 * funcid followed by that number. A caller fetches the row for a given times value, then reads the
 * column for the function it needs.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeResetCost
{
	/// <summary>
	/// Serves as the row key through Key(), so each row stands for one times value.
	/// </summary>
	public int times;
	public int funcid4;
	public int funcid7;
	public int funcid11;
	public int funcid12;
	public int funcid15;
	public int funcid16;
	public int funcid17;
	public int funcid18;
	public int funcid19;
	public int funcid20;
	public int funcid21;
	public int funcid22;
	public int funcid24;
	public int funcid37;
	public int funcid38;
	public int funcid39;
	public int funcid40;
	public int funcid41;
	public int funcid42;
	public int funcid43;
	public int funcid44;
	public int funcid45;
	public int funcid46;
	public int funcid47;
	public int funcid48;
	public int funcid49;
	public int funcid50;
	public int funcid51;
	public int funcid52;
	public int funcid53;
	public int funcid54;
	public int funcid55;
	public int funcid56;
	public int funcid57;
	public int funcid58;
	public int funcid88;
	public int funcid112;
	public int funcid114;
	public int funcid115;
	public int funcid116;
	public int funcid167;

    public int Key()
    {
		return times;
    }

}

public class TypeResetCostMgr : TableManager<int, TypeResetCost>
{
    private static TypeResetCostMgr sInstance = null;
    public static TypeResetCostMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeResetCostMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeResetCost obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_reset_cost"); }

    /// <summary>
    /// Looks up by times only; picking a funcid column from the result is the caller's job, and the
    /// numbers in the field names are not contiguous, so a function with no column cannot be read
    /// here.
    /// </summary>
    public TypeResetCost GetItemAt(int times)
    {
        return this.GetItem(times);
    }
}
