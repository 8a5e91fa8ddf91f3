using System;
using System.Collections.Generic;
using UnityEngine;
using RALNONO;

/// <summary>
/// Model templates preloaded for a level, keyed by role type id.
/// </summary>
public class RoleData
{
    public class Model
    {
        public GameObject model;
        public float radius;
        public float height;
        public float scale;
    }

    public static Dictionary<int, Model> ModelTemplates = new Dictionary<int, Model>();

    public static Transform ModelsPool { get; set; }
}

/// <summary>
/// A fighter in the battle scene: its body model, stats, skills and targets. It is listed in
/// RoleManager from Awake to OnDestroy, and announces itself with RoleCreate on Start, after
/// whoever created it has set force, group and stats. Its skills run through SkillSet with
/// _OWNER_ bound to the role.
/// </summary>
public class Role : MonoBehaviour
{
    public delegate void RoleHandle(Role role);

    /// <summary>Slots of the float[] that CreateModule passes on.</summary>
    public enum ModelParaType { id, raidus, height, scale }

    /// <summary>Key of a hero's stat array (eRPVType order) in level and room JSON.</summary>
    public const string PROPERTY_NAME = "PropertyValue";

    public const eGameForce GAMEFORCE_ALL = eGameForce.ALL_FORCE;

    /// <summary>The group the player's own roles are in.</summary>
    public static int local_group { get; set; }

    public static bool autobattle { get; set; }

    public static bool runAsAutoMode { get; set; }

    int[] mProps = new int[(int)eRPVType.SPD + 1];    // every stat, SPD last
    bool mStarted;
    bool mDead;
    bool mRun;
    eRunState mRunState = (eRunState)(-1);
    Transform mTrans;
    RoleMeshAgent mAgent;
    SkillSet mSkills;
    SkillSetSource mSource;
    Skill mNextSkill;
    Vector3 mBirth;
    bool mWayDone;

    public int typeid { get; private set; }
    public eGameFamily family { get; private set; }
    public int object_id { get; set; }
    public int group { get; set; } = -1;
    public bool remote { get; set; }
    public eGameForce force { get; set; } = eGameForce.BLUE_FORCE;
    public eRoleType type { get; set; }
    public int level { get; set; } = 1;
    public int naturallevel { get; set; }
    public string behaviorTree { get; set; }

    public Transform bodyObj { get; private set; }
    public AnimationEvents animation_events { get; private set; }
    public float radius { get; private set; } = 0.5f;
    public float height { get; private set; } = 2f;
    public float scale { get; set; } = 1f;
    public Vector3 lastPosition { get; private set; }

    public bool ai_enable { get; set; } = true;
    public bool canControl { get; set; } = true;
    public bool isUserMoving { get; private set; }
    public bool isInvincibility { get; set; }
    public bool isInvincibilityNative { get; set; }
    public bool isEndure { get; set; }

    public WayPoints waypoints { get; set; }
    public Role attToMeRole { get; set; }
    public Role[] targets { get; private set; }

    public Transform cachedTransform
    {
        get
        {
            if (mTrans == null) mTrans = transform;
            return mTrans;
        }
    }

    public bool is_in_local_group { get { return group == local_group; } }
    public bool isboss { get { return type == eRoleType.TYPE_BOSS; } }
    public bool ishero { get { return type == eRoleType.TYPE_HERO; } }
    public bool ismain { get { return this == GetMain(); } }
    /// <summary>Monster ids are the role-show range, as in RoleDB.</summary>
    public bool ismonster { get { return typeid >= 2000100 && typeid <= 2015999; } }
    public bool isVisible { get { return bodyObj != null && bodyObj.gameObject.activeSelf; } }

    public SkillSet skillset { get { return mSkills; } }
    public float moveSpeed { get { return mSource != null ? mSource.moveSpeed : 0; } }
    public float runSpeed { get { return mSource != null ? mSource.runSpeed : 0; } }
    public float speed { get { return mRun && runSpeed > 0 ? runSpeed : moveSpeed; } }

    public RoleMeshAgent navagnet
    {
        get
        {
            if (mAgent == null) mAgent = RoleMeshAgent.Get(this);
            return mAgent;
        }
    }

    /// <summary>Current life (eRPVType.LF). A change after Start fires HpChange; reaching 0 kills.</summary>
    public int hp
    {
        get { return mProps[(int)eRPVType.LF]; }
        set
        {
            int old = hp;
            SetProperty(eRPVType.LF, value);
            if (!mStarted || value == old) return;
            EventManager.FireEvent(ClientEvent.Create(EventID.HpChange, this).Set(NameID.name, value - old).Set(NameID.changed, value - old));
            if (value <= 0 && !mDead) Die();
        }
    }

    public int GetProperty(eRPVType type)
    {
        return mProps[(int)type];
    }

    /// <summary>Sets a stat; max life (_LF) is raised to at least the life set.</summary>
    public void SetProperty(eRPVType type, int value)
    {
        mProps[(int)type] = value;
        if (type == eRPVType.LF && mProps[(int)eRPVType._LF] < value) mProps[(int)eRPVType._LF] = value;
    }

    public static bool IsActiveRole(Role role)
    {
        return role != null && !role.mDead;
    }

    /// <summary>The player's leading role: the active local-group boss.</summary>
    public static Role GetMain()
    {
        BetterList<Role> list = RoleManager.getRoleList();
        for (int i = 0; i < list.size; ++i)
        {
            Role r = list[i];
            if (IsActiveRole(r) && r.is_in_local_group && r.type == eRoleType.TYPE_BOSS) return r;
        }
        return null;
    }

    public static Role MainForGuide()
    {
        return GetMain();
    }

    public static Role FindRoleActive(int typeid)
    {
        BetterList<Role> list = RoleManager.getRoleList();
        for (int i = 0; i < list.size; ++i)
        {
            if (IsActiveRole(list[i]) && list[i].typeid == typeid) return list[i];
        }
        return null;
    }

    /// <summary>
    /// Builds a role of the type with its model, skills and table stats, and hands it to handle
    /// before its Start.
    /// </summary>
    public static void Create(eGameFamily family, int typeid, RoleHandle handle)
    {
        GameObject go = new GameObject(typeid.ToString());
        go.layer = (int)Layer.Role;
        Role role = go.AddComponent<Role>();
        role.family = family;
        role.SetType(typeid);
        // Monsters take their stats from the table (p1..p11 in eRPVType order); heroes get theirs
        // from the level data afterwards.
        TypeMonster m = TypeMonsterMgr.It.GetItemAt(typeid);
        if (m != null)
        {
            int[] p = { m.p1, m.p2, m.p3, m.p4, m.p5, m.p6, m.p7, m.p8, m.p9, m.p10, m.p11 };
            for (int i = 0; i < p.Length; ++i) role.SetProperty((eRPVType)i, p[i]);
            role.level = m.level;
        }
        if (handle != null) handle(role);
    }

    /// <summary>
    /// Loads the body model of a role type: from the level's templates when preloaded, else from the
    /// model table. handle gets null when there is no model; paras holds id, radius, height, scale.
    /// </summary>
    public static void CreateModule(int typeid, Action<Transform, float[]> handle)
    {
        RoleData.Model t;
        if (RoleData.ModelTemplates.TryGetValue(typeid, out t) && t.model != null)
        {
            GameObject clone = UnityEngine.Object.Instantiate(t.model) as GameObject;
            handle(clone.transform, new float[] { typeid, t.radius, t.height, t.scale });
            return;
        }
        int modelid = 0;
        float scale = 1;
        TypeRoleShow show = TypeRoleShowMgr.It.GetItem(typeid);
        TypeHero hero = TypeHeroMgr.It.GetItem(typeid);
        TypeMonster monster = TypeMonsterMgr.It.GetItemAt(typeid);
        if (show != null)
        {
            modelid = show.module_id;
            if (show.scale > 0) scale = show.scale / 100f;
        }
        else if (hero != null) modelid = hero.modelid;
        else if (monster != null) modelid = monster.modelid;
        TypeModel row = TypeModelMgr.It.GetItemAt(modelid);
        GameObject go = row != null ? ResourcesLoader.Load<GameObject>(row.model_path, true) : null;
        float[] paras = { typeid, row != null ? row.width * 0.5f : 0.5f, row != null ? row.height : 2f, scale };
        handle(go != null ? go.transform : null, paras);
    }

    void SetType(int id)
    {
        typeid = id;
        TypeRoleShow show = TypeRoleShowMgr.It.GetItem(id);
        SkillSetSource source = SkillSetSource.LoadSkills(show != null ? show.skill_id.ToString() : id.ToString());
        // The old set is let go, not cleared: a skill of it may be running this change (Deform) and ends on its own.
        mSkills = new SkillSet(this);
        if (source != null)
        {
            mSource = source;
            mSkills.CloneFrom(source.skillset);
            mSkills.castDistance = source.skillset.castDistance;
        }
        else
        {
            mSkills.depend = SkillSetSource.global_skillset;
            mSkills.enviroment.enviroment = SkillSetSource.global_skillset != null ? SkillSetSource.global_skillset.enviroment : null;
        }
        mSkills.enviroment.SetUserData(ACData.OWNER, this);
        CreateModule(id, SetBody);
    }

    void SetBody(Transform body, float[] paras)
    {
        if (bodyObj != null) Destroy(bodyObj.gameObject);
        bodyObj = body;
        radius = paras[(int)ModelParaType.raidus];
        height = paras[(int)ModelParaType.height];
        scale = paras[(int)ModelParaType.scale];
        if (body == null) return;
        body.SetParent(cachedTransform, false);
        body.localPosition = Vector3.zero;
        body.localScale = Vector3.one * scale;
        NGUITools.SetLayer(body.gameObject, gameObject.layer);
        animation_events = AnimationEvents.Get(body.gameObject);
        mRunState = (eRunState)(-1);
    }

    /// <summary>Turns into another role type: new body and skills, then BodyChanged.</summary>
    public void deform(int id)
    {
        SetType(id);
        EventManager.FireEvent(ClientEvent.Create(EventID.BodyChanged, this));
    }

    void Awake()
    {
        RoleManager.AddRole(this);
    }

    void Start()
    {
        mStarted = true;
        mBirth = lastPosition = cachedTransform.localPosition;
        if (mAgent == null) mAgent = RoleMeshAgent.Get(this);
        EventManager.RegisterEvent(EventID.JoyStick, OnJoyStick);
        EventManager.FireEvent(ClientEvent.Create(EventID.RoleCreate, this));
    }

    void Update()
    {
        if (!IsActiveRole(this) || !ai_enable) return;
        if (waypoints == null || mWayDone) Fight();
        else if (waypoints.Update(mBirth, lastPosition, navagnet))
        {
            mWayDone = true;
            EventManager.FireEvent(ClientEvent.Create(EventID.WayPointDone, this));
        }
    }

    /// <summary>
    /// The role's own fight while the level runs: it walks to the nearest enemy (another force, of a
    /// type the level does not ignore) and, within cast distance, casts its highest ready skill.
    /// Local-group roles cast only the kinds the level opened for the mode (1 CC_Attack, 2 the
    /// numbered skills); the rest are the player's. Remote and stick-moved roles are left alone.
    /// </summary>
    void Fight()
    {
        Level lv = Level.scene;
        if (remote || isUserMoving || mSkills == null || !Level.ai_enable || lv == null || !lv.isLoadEnd
            || Level.battle_mode == eBattleMode.BATTLE_NONE || GetSkillRunning() != null) return;
        Role enemy = null;
        float best = float.MaxValue;
        BetterList<Role> list = RoleManager.getRoleList();
        for (int i = 0; i < list.size; ++i)
        {
            Role r = list[i];
            float d = (r.lastPosition - lastPosition).sqrMagnitude;
            if (IsActiveRole(r) && (r.force & force) == 0 && !Level.isIgnoreType(r.type) && d < best) { enemy = r; best = d; }
        }
        if (enemy == null) return;
        if (Mathf.Sqrt(best) > mSkills.castDistance + radius + enemy.radius)
        {
            navagnet.SetDestination(enemy, mSkills.castDistance);
            return;
        }
        if (navagnet.target != null) navagnet.Stop();
        for (KeyMap k = KeyMap.CC_Skill_3; k >= KeyMap.CC_Attack; --k)
        {
            if (FindSkillByKeyMapRecursion(k) != null && (!is_in_local_group || Level.isSkillTypeOpened(runAsAutoMode, k == KeyMap.CC_Attack ? 1 : 2))
                && Execute(k, null)) return;
        }
    }

    void OnDestroy()
    {
        EventManager.UnRegisterEvent(EventID.JoyStick, OnJoyStick);
        RoleManager.DelRole(this);
        if (mSkills != null) mSkills.Clear();
        EventManager.FireEvent(ClientEvent.Create(EventID.RoleDestroy, this));
    }

    /// <summary>Dies: RoleDie, then the CC_Die skill, which removes the body; without one it goes at once.</summary>
    void Die()
    {
        mDead = true;
        EventManager.FireEvent(ClientEvent.Create(EventID.RoleDie, this));
        if (!Execute(KeyMap.CC_Die, null)) Destroy(gameObject);
    }

    /// <summary>The stick moves the main role while it may be controlled.</summary>
    void OnJoyStick(ClientEvent e)
    {
        if (!canControl || !ismain) return;
        Vector3 dir = e.GetVector3(NameID.widget);
        isUserMoving = dir.sqrMagnitude > 0;
        navagnet.Move(isUserMoving ? dir.normalized * speed : Vector3.zero);
        if (isUserMoving) cachedTransform.forward = dir.normalized;
    }

    public bool Execute(KeyMap key, Dictionary<string, object> param)
    {
        if (mSkills == null || (mDead && key != KeyMap.CC_Die)) return false;
        return mSkills.Run(key, param);
    }

    /// <summary>The key of the role's skill with that table id, or CC_None.</summary>
    public KeyMap ConvertIDToKeyMap(int skillid)
    {
        SkillSet set;
        Skill skill;
        return mSkills != null && mSkills.GetSkillByIDRecursion(skillid, out set, out skill) ? skill.key : KeyMap.CC_None;
    }

    public Skill FindSkillByKeyMapRecursion(KeyMap key)
    {
        SkillSet set;
        Skill skill;
        return mSkills != null && mSkills.GetSkillByKeyMapRecursion(key, out set, out skill) ? skill : null;
    }

    public Skill GetSkillRunning()
    {
        return mSkills != null ? mSkills.current : null;
    }

    /// <summary>The skill the UI offers when asked with SelectSkill; null when none.</summary>
    public void SetNextSkill(Skill skill)
    {
        mNextSkill = skill;
    }

    public void SetRun(bool run)
    {
        mRun = run;
    }

    public void ClearTargets()
    {
        targets = null;
    }

    public void AddTarget(Role role)
    {
        Role[] t = targets ?? new Role[0];
        Array.Resize(ref t, t.Length + 1);
        t[t.Length - 1] = role;
        targets = t;
    }

    /// <summary>
    /// Picks the skill's targets: the targetCount nearest (farthest when inverted) active roles
    /// its force filter allows. Remote roles keep the targets their messages gave.
    /// </summary>
    public void CheckTargetsBeforeExecute(Skill skill)
    {
        if (remote || skill == null) return;
        RoleMagnitudeBuff buffer = skill.invert ? RoleMagnitudeBuff.DefaultInvert : RoleMagnitudeBuff.Default;
        buffer.size = Math.Max(skill.targetCount, 1);
        BetterList<Role> list = RoleManager.getRoleList();
        for (int i = 0; i < list.size; ++i)
        {
            Role r = list[i];
            if (!IsActiveRole(r)) continue;
            eForceFilter f = r == this ? eForceFilter.Mine : (r.force & force) != 0 ? eForceFilter.Friend : eForceFilter.Enemy;
            if ((skill.type & f) != 0) buffer.Add(r, r.lastPosition - lastPosition);
        }
        targets = buffer.ToArray();
        buffer.Clear();
    }

    public void OnSkillBegin(Skill skill)
    {
        // In a camp-war battle the own roles' casts are queued for the battle server (Level sends them each frame).
        if (Level.battle_mode == eBattleMode.BATTLE_KNIGHT && is_in_local_group && !remote)
            Level.GetSkillArray().Add(new MSG_Skill_Item { S_ID = object_id, S_Skill_ID = skill.id, TargetIDs = targets == null ? new int[0] : Array.ConvertAll(targets, t => t.object_id) });
        EventManager.FireEvent(ClientEvent.Create(EventID.SkillBegin, this).Set(NameID.name, skill));
    }

    public void OnSkillEnd(Skill skill)
    {
        EventManager.FireEvent(ClientEvent.Create(EventID.SkillEnd, this).Set(NameID.name, skill));
    }

    public void SetDestination(Vector3 position, float stoppingDistance)
    {
        navagnet.SetDestination(position, stoppingDistance);
    }

    /// <summary>Puts the role at a random point within radius of center (local space).</summary>
    public void RandomPoint(Vector3 center, float radius)
    {
        double a = UnityEngine.Random.Range(0f, 2 * (float)Math.PI);
        float d = UnityEngine.Random.Range(0f, radius);
        Vector3 p = center + new Vector3((float)Math.Cos(a) * d, 0, (float)Math.Sin(a) * d);
        if (mAgent != null) mAgent.Warp(p);
        cachedTransform.localPosition = lastPosition = p;
    }

    /// <summary>
    /// Called by the nav agent each frame after moving: records the position and switches between
    /// the idle and run clips while no skill is running.
    /// </summary>
    public void OnRoleMove(Vector3 velocity, eRunState state, Role role)
    {
        lastPosition = cachedTransform.localPosition;
        if (animation_events == null || GetSkillRunning() != null || state == mRunState) return;
        mRunState = state;
        animation_events.Play(state == eRunState.Stop ? "idle" : "run");
    }
}
