/*
 * Defines a row with the same columns as TypeAction and a singleton manager keyed by id whose
 * TablePath also names the type_action csv.
 */
using System.Reflection;

// Action
using VeldaVel.AutoUpdate;

[System.Reflection.ObfuscationAttribute(Exclude = true)]  // 別棄用
public class TypeActionItem
{
    public int id;
    public string name;
    public int unittime;
    public int max;
    public string icon;
    public int Key()
    {
        return id;
    }
}

public class TypeActionItemMgr : TableManager<int, TypeActionItem>
{
    /// <summary>
    /// Built on the first use of It.
    /// </summary>
    private static TypeActionItemMgr sInstance = null;

    public static TypeActionItemMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeActionItemMgr();
            }
            return sInstance;
        }
    }

    public override int MakeKey(TypeActionItem obj)
    {
        return obj.Key();
    }

    public override int indexRead()
    {
        return 1;// ignore lenght
    }

    public override string TablePath()
    {
        // This is the same table name as TypeActionMgr uses, so both managers point at one csv
        // file.
        return TableUtil.GetPathFromName("type_action");
    }
}
