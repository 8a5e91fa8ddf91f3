/*
 * Maps type_role_show rows keyed by id, each tying a name to a module id, an ai id, a skill, a
 * scale and other display values. GetItemAt gathers every row sharing one module_id, since several
 * rows can share it and it is not the key.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRoleShow
{
    public int id;
    public string name;
    public int module_id;
    public string ai_id;
    public int skill_id;
    public int scale;
    public int type;
    public int toilet;
    public int batibuffEff;
    public float floats;
    public int Key()
    {
        return id;
    }

}

public class TypeRoleShowMgr : TableManager<int, TypeRoleShow>
{
    private static TypeRoleShowMgr sInstance = null;
    public static TypeRoleShowMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRoleShowMgr();
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRoleShow obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_role_show"); }

    /// <summary>
    /// Collects every row whose module_id matches, in GetAllItem order, into a new array sized to
    /// the matches. Example: rows 1, 4 and 7 with module_id 20 give a three-element array for 20.
    /// No match returns null, not an empty array.
    /// </summary>
    public TypeRoleShow[] GetItemAt(int module_id)
    {
        TypeRoleShow[] items = this.GetAllItem();
        List<TypeRoleShow> list = new List<TypeRoleShow>();
        foreach (TypeRoleShow item in items)
        {
            if (item.module_id == module_id)
                list.Add(item);
        }
        if (list.Count > 0)
        {
            TypeRoleShow[] module = new TypeRoleShow[list.Count];
            list.CopyTo(module);
            return module;
        }
        return null;
    }
}
