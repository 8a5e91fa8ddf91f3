/*
 * Maps type_robot rows keyed by id, each with a name, level, fight value, quality and six hero
 * strings. Unlike the other managers here, this singleton calls Load(true) as soon as it is
 * created, so the first read of It also loads the table.
 */
using UnityEngine;
using System.Collections.Generic;using System.Reflection;
[Obfuscation(Exclude = true)]
public class TypeRobot
{
	public int id;
	public string name;
	public int level;
	public int fightvalue;
	public string hero1;
	public int quality;
	public string hero2;
	public string hero3;
	public string hero4;
	public string hero5;
	public string hero6;
    public string test22 = "sd3dsds";


    public int Key()
    {
		return id;
    }

}

public class TypeRobotMgr : TableManager<int, TypeRobot>
{
    private static TypeRobotMgr sInstance = null;
    public static TypeRobotMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeRobotMgr();
                // Load runs once, inside the branch that creates the instance; later reads of It
                // skip it.
                sInstance.Load(true);
            }
            return sInstance;
        }
    }
    public override int MakeKey(TypeRobot obj)
    {
        return obj.Key();
    }

    public override int indexRead() { return 1; }
    public override string TablePath() { return TableUtil.GetPathFromName("type_robot"); }

    /// <summary>
    /// Reads through the It singleton rather than this; on the singleton instance both refer to the
    /// same object.
    /// </summary>
    public  TypeRobot[] GetAllData()
    {
        TypeRobot[] items = TypeRobotMgr.It.GetAllItem();
        return items;
    }
}
