/*
 * Supplies the guide's data environment. It provides a lazily created shared instance,
 * GuideData.Default, and a FindObjects override that answers a few reserved string keys with live
 * scene or UI objects before deferring to the base lookup. GuideBlock.Update sets
 * EntironmentChanged on each block's instance, and GuideControl.CheckCondition reads it.
 */
using UnityEngine;

class GuideData : RALNONO.ACData
{
    public GuideData() { }
    public bool EntironmentChanged { get; internal set; }

    static GuideData mInstance = null;
    public static GuideData Default
    {
        get
        {
            if (null == mInstance)
            {
                mInstance = new GuideData();
            }
            return mInstance;
        }
    }

    public override object FindObjects(object query)
    {
        if (query is string)
        {
            string obj = (string)query;
            if (obj == OWNER)
            {
                // When no main role is available, the OWNER query is rewritten to the reserved
                // main-id key and passed on to the base lookup.
                Role role = Role.MainForGuide();
                if (null == role)
                {
                    query = "_MAIN_ID_";
                }
                else
                {
                    return role;
                }
            } 
            else if(obj == "_LEVEL_LOAD_END_")
            {
                // Returns a bool rather than an object; the value is false while no scene exists.
                return null != Level.scene && Level.scene.isLoadEnd;
            }
            else if (obj == "_UISTICK_")
            {
                return UIStick.Intance;
            }
            else if (obj == "_UISTICK_POS_")
            {
                return UIStick.Intance.Pos;
            }
            else if (obj == "_UISKILL_")
            {
                return UIBattleSkill.Intance;
            }
            else if (obj == "_UITOP_")
            {
                return Normal_UIBattle_top.Intance;
            }
            else if (obj == "_PortalHolder_")
            {
                return Level.scene.GetPortalHolder();
            }
            else if (obj == "_MeshHolder_")
            {
                return Level.scene.GetOffMeshLinkHolder().FindChild("stop");
            }
        }
        return base.FindObjects(query);
    }
}
