/*
 * Builds a RoleDBinfo for a type ID from one of two tables. IDs from 2000100 to 2015999 inclusive
 * are read from TypeRoleShowMgr, and all others from TypeHeroMgr. The TypeRoleShowMgr path fills
 * in module_id but leaves camp and quality at 0 and icon and desc null. The TypeHeroMgr path fills
 * in camp, quality, icon and desc but sets module_id to 0.
 */
using UnityEngine;

public class RoleDB : MonoBehaviour
{
    public class RoleDBinfo
    {
        public int id;                                         //英雄对象ID 
        public string rolename;                                  //英雄对象名字   
        public int camp;                                       //英雄阵营                           
        public int quality;                                    //英雄品质                            
        public string qualityspritename;                       //英雄品质图片名字                   
        public string icon;                                       //图片                  
        public int module_id;                                          //模型   
        public string desc;                                          //描述             
    };

    public static RoleDBinfo ReadFromDB(int typeid)
    {
        // If neither table has the ID, this object is still returned, with zero numbers and null
        // strings.
        RoleDBinfo roleinfo = new RoleDBinfo();

        if (typeid >= 2000100 && typeid <= 2015999)
        {
            TypeRoleShow temrolshow = TypeRoleShowMgr.It.GetItem(typeid);
            if (temrolshow != null)
            {
                roleinfo.id = temrolshow.id;
                roleinfo.rolename = temrolshow.name;
                roleinfo.camp = 0;
                roleinfo.quality = 0;
                // Quality is 0 on this path, so the name is "di_pinzhi0". On the hero path, a
                // quality of 3 gives "di_pinzhi3".
                roleinfo.qualityspritename = "di_pinzhi" + roleinfo.quality.ToString();
                roleinfo.icon = null;
                roleinfo.module_id = temrolshow.module_id;
                roleinfo.desc = null;
            }
        }
        else
        {
            TypeHero heroinfo = TypeHeroMgr.It.GetItem(typeid);
            if (heroinfo != null)
            {
                roleinfo.id = heroinfo.id;
                roleinfo.rolename = heroinfo.name;
                roleinfo.camp = heroinfo.camp;
                roleinfo.quality = heroinfo.quality;
                roleinfo.qualityspritename = "di_pinzhi" + roleinfo.quality.ToString();
                roleinfo.icon = heroinfo.icon;
                roleinfo.module_id = 0;
                roleinfo.desc = heroinfo.desc;
            }
        }

        return roleinfo;
    }
}
