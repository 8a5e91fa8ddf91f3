/*
 * Maps type_rebel_siege rows, keyed by copyid rather than an id field, each with a life value,
 * difficulty, level span and model id. The singleton manager fetches one row by copyid through the
 * keyed lookup.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRebelSiege
{
    public int copyid;
    public int lifevalue;
    public int difficulty;
    public int range_level_min;
    public int range_level_max;
    public int model_id;

    public int Key()
    {
        return copyid;
    }

}

public class TypeRebelSiegeMgr : TableManager<int, TypeRebelSiege>
{
    private static TypeRebelSiegeMgr sInstance = null;
    public static TypeRebelSiegeMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRebelSiegeMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRebelSiege obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_rebel_siege"); }

    /// <summary>
    /// A direct key lookup, because Key() returns copyid; an unknown copyid gives whatever GetItem
    /// yields.
    /// </summary>
    public TypeRebelSiege GetItemAt(int copyid)
    {
        TypeRebelSiege type = this.GetItem(copyid);
        return type;
    }
}
