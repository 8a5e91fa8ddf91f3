/*
 * Holds the type_hangup rows and their singleton manager, keyed by id. Only GetData is offered, so
 * callers receive the full set of rows and search it themselves.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeHangup
{
    public int id;
    public string name;
    public string icon;
    public int fightvalue;
    public int level;
    public int produce_item_id;
    public int produce_item_num;
    /// <summary>
    /// cd_time is a bare int; nothing in this class sets its unit.
    /// </summary>
    public int cd_time;
    public int model_id;
    public TypeHangup() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeHangupMgr : TableManager<int, TypeHangup>
{
    public TypeHangupMgr() { }
    private static TypeHangupMgr sInstance = null;
    public static TypeHangupMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeHangupMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeHangup obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_hangup");
    }

    /// <summary>
    /// Passes GetAllItem's result straight through, with no copying or sorting here.
    /// </summary>
    public TypeHangup[] GetData()
    {
        TypeHangup[] result = GetAllItem();
        return result;
    }
}
