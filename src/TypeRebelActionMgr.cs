/*
 * Holds type_rebel_action rows, each tying an action and a diffculty level to a money id and
 * amount, keyed by id. Callers look rows up by action and diffculty together, so GetItemAt walks
 * the row array instead of using the key.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRebelAction
{
	public int id;
	public int action;
	public int diffculty;
	public int moneyid;
	public int moneynum;

    public int Key()
    {
		return id;
    }

}

public class TypeRebelActionMgr : TableManager<int, TypeRebelAction>
{
    private static TypeRebelActionMgr sInstance = null;
    public static TypeRebelActionMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRebelActionMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRebelAction obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_rebel_action"); }

    /// <summary>
    /// Returns the first row where both action and diffculty equal the arguments, or null. Example:
    /// action 2 with diffculty 3 ignores rows for action 2 at other diffculty values.
    /// </summary>
    public TypeRebelAction GetItemAt(int action, int diffculty)
    {
        TypeRebelAction[] allItems = this.GetAllItem();
        TypeRebelAction value = null;
        foreach(TypeRebelAction type in allItems)
        {
            if (type.action == action && type.diffculty == diffculty)
            {
                value = type;
                break;
            }
        }
        return value;
    }
}
