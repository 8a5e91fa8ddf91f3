using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 管理游戏中的角色对象.
/// </summary>
public class RoleManager
{
    /// <summary>
    /// List of all roles in the scene.
    /// </summary>

    private static BetterList<Role> mRoleList = new BetterList<Role>();

    /// <summary>
    /// 角色派送器.
    /// <seealso cref="RoleDispatcher"/>
    /// </summary>
    public class RoleDispatcher
    {
        /// <summary>
        /// 主角判定
        /// <seealso cref="GetCondition"/>
        /// </summary>
        private static RoleCondition mConditionActive = (RoleManager.RoleDispatcher dispatcher, Role role) =>
        {
            // Force is a bit mask: a role passes when any of its force bits overlap the
            // dispatcher's force.
            return Role.IsActiveRole(role) && (dispatcher.GetForce() & role.force) != 0;
        };
        /// <summary>
        /// 阵营.
        /// </summary>
        protected eGameForce mForce = Role.GAMEFORCE_ALL;
        /// <summary>
        /// 操作
        /// </summary>
        protected RoleHandler mHandler = null;
        /// <summary>
        /// 判定
        /// </summary>
        protected RoleCondition mCondition = null;
        
        /// <summary>
        /// 设置阵营.
        /// </summary>
        /// <param name="force">阵营</param>
        /// <returns>Dispatcher</returns>
        public RoleDispatcher SetForce(eGameForce force)
        {
            mForce = force;
            return this;
        }
        /// <summary>
        /// 获取阵营
        /// </summary>
        /// <returns></returns>
        public eGameForce GetForce()
        {
            return mForce;
        }
        /// <summary>
        /// 设置操作.
        /// </summary>
        /// <param name="handler">操作.</param>
        /// <returns>Dispatcher.</returns>
        public RoleDispatcher SetHandler(RoleHandler handler)
        {
            mHandler = handler;

            return this;
        }
        
        /// <summary>
        /// 获取操作.
        /// </summary>
        /// <returns>操作.</returns>
        public RoleHandler GetHandler()
        {
            return mHandler;
        }
        /// <summary>
        /// 设置判定.
        /// </summary>
        /// <param name="condition">判定.</param>
        /// <returns>Dispatcher.</returns>
        public RoleDispatcher SetCondition(RoleCondition condition)
        {
            mCondition = condition;

            return this;
        }

        /// <summary>
        /// 获取判定.
        /// </summary>
        /// <returns>判定.</returns>
        public RoleCondition GetCondition()
        {
            return mCondition;
        }

        /// <summary>
        /// 是否主角.
        /// </summary>
        public static RoleCondition ConditionActive
        {
            get { return mConditionActive; }
        }
        /// <summary>
        /// 派送开始
        /// </summary>
        public virtual void DispatchBegin() { }

        /// <summary>
        /// 派送结束
        /// </summary>
        public virtual void DispatchEnd() 
        {
            // Only the shared Dispatcher instance is reset here; private dispatchers keep their
            // settings between passes.
            if (this == mDispatcher)
            {
                mHandler = null;
                mCondition = mConditionActive;
                mForce = Role.GAMEFORCE_ALL;
            }
        }
    }

    /// <summary>
    /// 角色操作.
    /// </summary>
    /// <returns><c>true</c>, if handler was invoked, <c>false</c> otherwise.</returns>
    /// <param name="role">角色.</param>
    public delegate bool RoleHandler( Role role);
    /// <summary>
    /// 角色判定.
    /// </summary>
    /// <returns><c>true</c>, 满足即列为可操作角色, <c>false</c>则忽略.</returns>
    /// <param name="dispatcher">派送器</param>
    /// <param name="role">判定角色</param>
    public delegate bool RoleCondition(RoleDispatcher dispatcher, Role role);

    /// <summary>
    /// 角色派送器.
    /// </summary>
    private static RoleDispatcher mDispatcher = null;

    /// <summary>
    /// 角色派送器.
    /// </summary>
    public static RoleDispatcher Dispatcher
    {
        get
        {
            // Created lazily on first use and shared by every caller of Dispatcher.
            if (mDispatcher == null) { mDispatcher = new RoleDispatcher(); }
            return mDispatcher;
        }
    }
    // 记录武将数据的list general model
    public struct HeroProperty
    {
        public int typeid;
        public float attRoleHPTotal;
    }
  
    public static BetterList<HeroProperty> heroPropertyList = new BetterList<HeroProperty>();

    /// <summary>
    /// 所有角色对象数量
    /// Number of all roles
    /// </summary>
    public static int Count { get { return mRoleList.size; } }

    /// <summary>
    /// 获取所有角色对象.
    /// </summary>
    /// <returns>角色对象列表.</returns>
    public static BetterList<Role> getRoleList()
    {
        return mRoleList;
    }
    
    /// <summary>
    /// 添加角色对象.
    /// </summary>
    /// <returns><c>true</c>, 添加成功, <c>false</c>否则.</returns>
    /// <param name="role">角色.</param>
    public static bool AddRole(Role role)
    {
        if (role == null) return false;
        // Duplicates are rejected, so each role appears in the list at most once.
        if (mRoleList.Contains(role)) return false;
        mRoleList.Add(role);
        return true;
    }

    /// <summary>
    /// 删除角色.
    /// </summary>
    /// <returns><c>true</c>, 删除成功, <c>false</c>否则.</returns>
    /// <param name="role">角色.</param>
    public static bool DelRole(Role role)
    {
        if (role == null) return false;
        if (mRoleList.Remove(role)) return true;
        return false;
    }
   
    /// <summary>
    /// 根据下标获取角色对象.
    /// </summary>
    /// <returns>符合要求的角色.</returns>
    /// <param name="index">下标.</param>
    public static Role GetRoleByIndex(int index)
    {
        // Out-of-range indices return null instead of throwing.
        if (index < 0 || index >= mRoleList.size) return null;
        return mRoleList[index];
    }

    /// <summary>
    /// 角色派送
    /// </summary>
    /// <param name="dispatcher">Dispatcher.</param>
    public static void Foreach(RoleDispatcher dispatcher)
    {
        if (dispatcher == null) return;
        RoleHandler handler = dispatcher.GetHandler();
        if (handler == null) return;
        RoleCondition condition = dispatcher.GetCondition();
        // A dispatcher with no condition falls back to the shared active-role test, so a handler
        // never sees inactive roles unless a custom condition lets them through.
        if (condition == null) condition = RoleDispatcher.ConditionActive;

        dispatcher.DispatchBegin();

        // Iterates by index over the live list, so a handler that adds or removes roles shifts
        // which roles are visited in this pass.
        for (int i = 0; i < mRoleList.size; i++)
        {
            Role role = mRoleList[i];
            if (!condition(dispatcher, role)) continue;
            // A handler returning false ends the walk early; return true to visit every matching
            // role.
            if (!handler(role)) break;
        }

        // DispatchEnd runs on every completed pass, and for the shared dispatcher it resets
        // handler, condition and force, so callers must set them again before each Foreach.
        dispatcher.DispatchEnd();
    }

    /// <summary>
    /// When no entry matches, the -100 placeholder is returned.
    /// </summary>
    public static HeroProperty getHeroProperty(int typeid)
    {
        HeroProperty hero = new HeroProperty();
        hero.typeid = -100;
        hero.attRoleHPTotal = 0;
        for (int i = 0; i < heroPropertyList.size; i++)
        {
            if (heroPropertyList[i].typeid == typeid)
            {
                return heroPropertyList[i];
            }
        }
        return hero;
    }
    
    public static float getAttRoleHPTotal(int typeid)
    {
        float attRoleHPTotal = 0f;
        for (int i = 0; i < heroPropertyList.size; i++)
        {
            HeroProperty hero = heroPropertyList[i];
            if (hero.typeid == typeid)
            {
                return hero.attRoleHPTotal;
            }
        }
        // An unknown typeid reads as zero HP total.
        return 0;
    }
    /// <summary>
    /// Adds to the stored total rather than replacing it, and does nothing when typeid has no
    /// entry.
    /// </summary>
    public static void setAttRoleHPTotal(int typeid, float attRoleHPTotal)
    {
        for (int i = 0; i < heroPropertyList.size; i++)
        {
            HeroProperty hero = heroPropertyList[i];
            if (hero.typeid == typeid)
            {
                hero.attRoleHPTotal += attRoleHPTotal;
                // HeroProperty is a struct, so the modified copy must be written back into the
                // list.
                heroPropertyList[i] = hero;
                return;
            }
        }
    }
    public static float getAllHeroAttRoleHPTotal()
    {
        float allAttRoleHPTotal = 0f;
        for (int i = 0; i < heroPropertyList.size; i++)
        {
            allAttRoleHPTotal += heroPropertyList[i].attRoleHPTotal;
        }
        return allAttRoleHPTotal;
    }
}
