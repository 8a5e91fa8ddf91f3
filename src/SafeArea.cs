/*
 * Watches a box- or fan-shaped region each frame and reports when active heroes and bosses of the
 * local group enter or leave it. Update runs RoleManager.Foreach with a private dispatcher. Its
 * condition picks those roles, and its handler tests each role's lastPosition against the
 * selector, records the roles inside in a RoleMagnitudeBuff and fires EESafeArea with the area's
 * sign. Bosses also trigger script events that depend on the sign and the force. Start sets up the
 * selector and buffer, so the region stays where the object was at that moment.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
/// <summary>
/// 阵营推推乐功能
/// 
/// </summary>

// Safe area
public class SafeArea : MonoBehaviour
{
    /// <summary>
    /// Depth (z size) of the region, for both the box and the fan.
    /// </summary>
    public float radius = 8f;
    public eGameForce force = eGameForce.ALL_FORCE;
    /// <summary>
    /// A value above 0 selects a box of width × radius; otherwise a fan is used.
    /// </summary>
    public float width = 0f;

    /// <summary>
    /// Separate from RoleManager's shared dispatcher, so DispatchEnd does not reset this one's
    /// handler and condition after each pass.
    /// </summary>
    private RoleDispatcher dispatcher = new RoleDispatcher();
    private Transform mTrans;
    public Transform cachedTransform
    {
        get
        {
            if (mTrans == null) { mTrans = transform; }
            return mTrans;
        }
    }

    public string sign;
    private RoleMagnitudeBuff mRoleBuffer;
    class RoleDispatcher : RoleManager.RoleDispatcher
    {
        internal RoleMagnitudeBuff mRoleBuffer;
        internal ScopeSelector mSelector;
        internal SafeArea mSafeArea;
        public RoleDispatcher()
        {
            mHandler = (Role role) =>
            {
                // Membership in mRoleBuffer turns the per-frame inside/outside test into enter and
                // leave edges; a role already recorded fires nothing while it stays inside.
                Magnitude item = mRoleBuffer.Find(role);
                if (mSelector.Test(role.lastPosition) == ScopeSelector.eTestStatus.IN)
                {
                    if (item == null)    // 角色进入安全区 
                    {
                        mRoleBuffer.Add(role, Vector3.zero);
                        // The enter event carries widget true plus the sign; the leave event omits
                        // widget.
                        EventManager.FireEvent(ClientEvent.Create(EventID.EESafeArea, role).Set(NameID.widget, true).Set(NameID.name, mSafeArea.sign));
                        if (role.type == eRoleType.TYPE_BOSS)
                        {
                            // hero enter
                            // 推推乐 根据信号来确定区域
                            if (string.IsNullOrEmpty(mSafeArea.sign) && mSafeArea.force == role.force)
                            {
                                // An unsigned area of the boss's own force announces entering the
                                // camp-war safe area with flag 1 and a localized message.
                                JsonData data = new JsonData();
                                data["flag"] = 1;
                                data["str"] = Localization.Get("campwar_into_safearea");
                                ScriptState.Instance.FireEvent(ScriptState.ID.ENTER_LEAVE_CAMPWAR_SAFE_AREA, data.ToJson());
                            }
                            // 经验池
                            if (mSafeArea.sign == "tower" && role.force == (role.force & mSafeArea.force))
                            {
                                // A "tower" area fires the crystal-area event when every force bit
                                // of the boss lies within the area's force mask.
                                JsonData data = new JsonData();
                                data["flag"] = 1;
                                ScriptState.Instance.FireEvent(ScriptState.ID.ENTER_LEAVE_CAMPWAR_CRYSTAL_AREA, data.ToJson());
                            }
                            // 提交阵营
                            if (mSafeArea.sign == "receive" && mSafeArea.force == role.force)
                            {
                                // A "receive" area of the boss's force sends flag 2, but only
                                // while the crystal state is running.
                                JsonData data = new JsonData();
                                data["flag"] = 2;
                                if (CrystalData.GetCrystalState == CrystalData.CSState.runing)
                                    ScriptState.Instance.FireEvent(ScriptState.ID.ENTER_LEAVE_CAMPWAR_CRYSTAL_AREA, data.ToJson());
                            }
                        }
                    }
                }
                else
                {
                    if (item != null)    // 角色离开安全区 
                    {
                        // Leaving re-enables the role's AI; only unsigned own-force areas send a
                        // script event on exit.
                        role.ai_enable = true;
                        mRoleBuffer.Remove(role);
                        EventManager.FireEvent(ClientEvent.Create(EventID.EESafeArea, role).Set(NameID.name, mSafeArea.sign));
                        if (role.type == eRoleType.TYPE_BOSS && string.IsNullOrEmpty(mSafeArea.sign) && mSafeArea.force == role.force)
                        {
                            // hero out
                            JsonData data = new JsonData();
                            data["flag"] = 2;
                            data["str"] = Localization.Get("campwar_out_safearea");
                            ScriptState.Instance.FireEvent(ScriptState.ID.ENTER_LEAVE_CAMPWAR_SAFE_AREA, data.ToJson());
                        }
                    }
                }

                // Always true, so Foreach visits every role each frame.
                return true;
            };
            // 自身阵营 && 主角
            mCondition = (RoleManager.RoleDispatcher dispatcher, Role role) =>
            {
                // Force is not checked here; the handler compares it only for the script events,
                // so roles of any force still get EESafeArea events.
                if (Role.IsActiveRole(role) &&
                    role.is_in_local_group &&
                    (role.type == eRoleType.TYPE_BOSS || role.type == eRoleType.TYPE_HERO)
                    )
                {
                    return true;
                }
                return false;
            };
        }
    }

    /// <summary>
    /// Maps blue, red and yellow to 0, 1 and 2; any other force, including combined masks, maps to
    /// 0.
    /// </summary>
    static int forceToIndex(eGameForce force)
    {
        switch (force)
        {
            case eGameForce.BLUE_FORCE: return 0;
            case eGameForce.RED_FORCE: return 1;
            case eGameForce.YELLOW_FORCE: return 2;
        }

        return 0;
    }
    /// <summary>
    /// 创建安全区
    /// </summary>
    /// <param name="holder">devil_square</param>
    /// <returns></returns>
    public static SafeArea Create(Transform holder)
    {
        if (holder == null) return null;

        // Creates an empty GameObject parented under holder. Radius, width, force and sign are
        // read once in Start, so they must be set before Start runs.
        GameObject obj = new GameObject("_SAFE_AREA");
        SafeArea safearea = obj.AddComponent<SafeArea>();
        safearea.mTrans = obj.transform;

        // 安全区域的父亲
        safearea.cachedTransform.SetParent(holder);

        return safearea;
    }

    void Start()
    {
        mRoleBuffer = RoleMagnitudeBuff.Create(false);
        mRoleBuffer.size = 10;

        Vector3 size = Vector3.zero;
        size.y = 1f;

        if (width > 0f)
        {
            size.x = width;
            size.z = radius;

            dispatcher.mSelector = new BoxSelector();
        }
        else
        {
            size.z = radius;

            dispatcher.mSelector = new FanSelector();
        }

        // Force is stored on the dispatcher for GetForce, while the handler reads force and sign
        // through mSafeArea.
        dispatcher.SetForce(force);
        dispatcher.mSafeArea = this;
        dispatcher.mRoleBuffer = mRoleBuffer;
        dispatcher.mSelector.SetSize(size);
        // The center is taken once from the local position; moving the object later leaves the
        // region where it was.
        dispatcher.mSelector.SetCenter(cachedTransform.localPosition);
    }

    private void Update()
    {
        RoleManager.Foreach(dispatcher);
    }



    private void OnDestroy()
    {
        RoleMagnitudeBuff.Release(ref mRoleBuffer);
    }
}
