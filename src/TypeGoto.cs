/*
 * Gives the shape of a type_goto row and a singleton manager that keys rows by id; GetItemAt
 * fetches them one at a time.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGoto
{
    public int id;
    public string desc;
    public string name;
    /// <summary>
    /// No check here ties funcid to a row in any other table.
    /// </summary>
    public int funcid;
    public TypeGoto() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGotoMgr : TableManager<int, TypeGoto>
{
    public TypeGotoMgr() { }
    private static TypeGotoMgr sInstance = null;
    /// <summary>
    /// Builds the manager the first time It is read and reuses it afterwards.
    /// </summary>
    public static TypeGotoMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGotoMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGoto obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_goto");
    }

    public TypeGoto GetItemAt(int id)
    {
        TypeGoto result = GetItem(id);
        return result;
    }
}
