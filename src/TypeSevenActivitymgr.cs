/*
 * Maps type_seven_activity rows keyed by id, each with an award type, open day, task type and
 * count, an award and a goto value. The singleton manager returns every row at once through
 * GetAllData.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeSevenActivity
{
	public int id;
	public int award_type;
	public int openday;
	public string title;
	public int type;
	public int tasktype;
	public int count;
	public int award;
	public int is_select_one;
	public int gotos;
	public string desc;

    public int Key()
    {
		return id;
    }

}

public class TypeSevenActivityMgr : TableManager<int, TypeSevenActivity>
{
    private static TypeSevenActivityMgr sInstance = null;
    public static TypeSevenActivityMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeSevenActivityMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeSevenActivity obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_seven_activity"); }

    /// <summary>
    /// Returns GetAllItem unchanged; nothing here filters by openday or award_type.
    /// </summary>
    public TypeSevenActivity[] GetAllData()
    {
        TypeSevenActivity[] allItems = this.GetAllItem();
        return allItems;
    }

}
