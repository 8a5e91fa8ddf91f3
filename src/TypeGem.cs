/*
 * Defines the row for type_gem and a lazily created manager over it. Rows are keyed by id and can
 * be read one at a time with GetItemAt or all together with GetData.
 */
using UnityEngine;
using System.Reflection;

[System.Reflection.Obfuscation(Exclude=true)]
public class TypeGem
{
    public int id;
    public string name;
    public int itemid;
    public int sell;
    public int quality;
    public string icon;
    public int pos;
    public int sell_money_id;
    public int sell_money_num;
    public int setup;
    public int exp;
    /// <summary>
    /// chip_id and the three *_propertys columns are held as raw strings; nothing in this class
    /// splits or parses them, so callers must do it.
    /// </summary>
    public string chip_id;
    public string base_propertys;
    public string strenth_propertys;
    public string refine_propertys;
    public string desc;
    public int attacktype;
    public TypeGem() { }

    public int Key()
    {
        return id;
    }
} 


public class TypeGemMgr : TableManager<int, TypeGem>
{
    public TypeGemMgr() { }
    private static TypeGemMgr sInstance = null;
    public static TypeGemMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeGemMgr();
            }
            return sInstance;
        }
    }

    override public int MakeKey(TypeGem obj)
    {
        return obj.Key();
    }

    override public int indexRead()
    {
        return 1;
    }

    override public string TablePath()
    {
        return TableUtil.GetPathFromName("type_gem");
    }

    public TypeGem[] GetData()
    {
        TypeGem[] result = GetAllItem();
        return result;
    }

    /// <summary>
    /// Goes straight to the keyed lookup; what comes back for an id that no row has is decided by
    /// TableManager.GetItem.
    /// </summary>
    public TypeGem GetItemAt(int id)
    {
        TypeGem result = GetItem(id);
        return result;
    }
}
